using System;
using System.Runtime.InteropServices;

namespace Win32 {
	public partial class Key
	{
		/// <summary>
		/// Read the key's value, "" when the key is absent
		/// </summary>
		public object Get()
		{
			return Get("");
		}

		/// <summary>
		/// Read the key's value, the text of dflt when the key is absent
		/// </summary>
		public unsafe object Get(object dflt)
		{
			string fullpath = System.IO.Path.GetFullPath(filepath);
			string defaultText = Convert.ToString(dflt);
			uint size = 256;
			while (true)
			{
				char[] buffer = new char[size];
				uint length;
				fixed (char* sect = section, k = key, d = defaultText, buf = buffer, file = fullpath)
				{
					length = Module1.GetPrivateProfileStringW(sect, k, d, buf, size, file);
				}
				// A result of size - 1 means the value was cut: read again into a larger buffer.
				if (length < size - 1)
				{
					return new string(buffer, 0, (int)length);
				}
				size *= 2;
			}
		}

		/// <summary>
		/// Write the key's value; a null value removes the key
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool Set(object value)
		{
			string fullpath = System.IO.Path.GetFullPath(filepath);
			fixed (char* sect = section, k = key, v = value == null ? null : value.ToString(), file = fullpath)
			{
				return Module1.WritePrivateProfileStringW(sect, k, v, file) != 0;
			}
		}
	}
}
