// Stand-in for the OPC client toolkit (namespace ufOPCClientToolkitLib). The real library reaches
// OPC servers over COM/DCOM; this one serves the servers, items and values that OPCServers.xml,
// beside this library, describes. It holds only the members that the wizard and the generated
// clients call.
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;

// The type library identity that the generated Visual Basic 6 project references.
[assembly: System.Runtime.InteropServices.Guid("5D3C1E2B-7A64-4F0E-B1C9-2A8E6F4D3B10")]

namespace ufOPCClientToolkitLib
{
	public class OPCServerInfo
	{
		public string ProgID;
		public Guid CLSID;
		public int Version;
	}

	public delegate void DataChangeEventHandler(string strItemID, object value);

	public class OPCClient
	{
		private XmlElement m_server;

		public event DataChangeEventHandler DataChange;

		private static List<XmlElement> Servers(string strHost)
		{
			XmlDocument doc = new XmlDocument();
			doc.Load(Path.Combine(Path.GetDirectoryName(typeof(OPCClient).Assembly.Location), "OPCServers.xml"));
			List<XmlElement> lst = new List<XmlElement>();
			foreach (XmlElement s in doc.DocumentElement.SelectNodes("OPCServer"))
				if (string.Equals(s.GetAttribute("Host"), strHost, StringComparison.OrdinalIgnoreCase))
					lst.Add(s);
			return lst;
		}

		public List<OPCServerInfo> GetServers(string strHost)
		{
			List<OPCServerInfo> lst = new List<OPCServerInfo>();
			foreach (XmlElement s in Servers(strHost))
			{
				OPCServerInfo info = new OPCServerInfo();
				info.ProgID = s.GetAttribute("ProgID");
				info.CLSID = new Guid(s.GetAttribute("CLSID"));
				info.Version = int.Parse(s.GetAttribute("Version"));
				lst.Add(info);
			}
			return lst;
		}

		public void Connect(string strHost, Guid clsid, int iVersion)
		{
			m_server = null;
			foreach (XmlElement s in Servers(strHost))
				if (new Guid(s.GetAttribute("CLSID")) == clsid)
					m_server = s;
			if (m_server == null)
				throw new Exception(string.Format("OPC server {0} wasn't found on host '{1}'.", clsid.ToString("B"), strHost));
		}

		public List<string> Browse()
		{
			List<string> lst = new List<string>();
			foreach (XmlElement item in m_server.SelectNodes("Item"))
				lst.Add(item.GetAttribute("ID"));
			return lst;
		}

		public object Read(string strItemID)
		{
			foreach (XmlElement item in m_server.SelectNodes("Item"))
				if (item.GetAttribute("ID") == strItemID)
					return item.GetAttribute("Value");
			throw new Exception(string.Format("Item '{0}' wasn't found on the OPC server.", strItemID));
		}

		/// <summary>
		/// The server reports the item's current value as its first data change.
		/// </summary>
		public void Subscribe(string strItemID)
		{
			object value = Read(strItemID);
			if (DataChange != null)
				DataChange(strItemID, value);
		}
	}
}
