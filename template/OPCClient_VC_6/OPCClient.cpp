// OPC client: reads the items of an OPC server once through the OPC client toolkit.
// Usage: OPCClient_VC_6 {CLSID} host item [item ...]   (host "" is this computer)
#include <atlbase.h>
#include <stdio.h>

int main(int argc, char* argv[])
{
	if (argc < 4)
	{
		printf("Usage: OPCClient_VC_6 {CLSID} host item [item ...]\n");
		return 1;
	}
	CoInitialize(NULL);
	{
		CComPtr<IDispatch> disp;
		HRESULT hr = disp.CoCreateInstance(L"ufOPCClientToolkitLib.OPCClient");
		CComDispatchDriver client(disp);
		// InvokeN takes the arguments last first: Connect(CLSID, host, OPC DA version 2).
		CComVariant aConnect[3] = { CComVariant(2L), CComVariant(argv[2]), CComVariant(argv[1]) };
		if (SUCCEEDED(hr))
			hr = client.InvokeN(L"Connect", aConnect, 3);
		for (int i = 3; i < argc && SUCCEEDED(hr); i++)
		{
			CComVariant item(argv[i]), value;
			hr = client.Invoke1(L"Read", &item, &value);
			if (SUCCEEDED(hr))
				hr = value.ChangeType(VT_BSTR);
			if (SUCCEEDED(hr))
				printf("%s = %ls\n", argv[i], value.bstrVal);
		}
		if (FAILED(hr))
			printf("OPC client toolkit error 0x%08lX\n", hr);
	}
	CoUninitialize();
	return 0;
}
