using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Win32 {
#region Key Class

	/// <summary>
	/// 这是个Win32引接类Key
	/// </summary>
	/// <remarks>
	/// 注意定义一个Win32的Key绑定关联机制。
	/// </remarks>
	[ComVisible(true)]
	public partial class Key
	{
		private string filepath;

		/// <summary>
		/// section name, example [Host]
		/// </summary>
		private string section;

		/// <summary>
		/// key name, example a = host
		/// </summary>
		private string key;

		/// <summary>
		/// Get the ini file path
		/// </summary>
		public string FilePath
		{
			get
			{
				return filepath;
			}
		}

		/// <summary>
		/// Get the section name
		/// </summary>
		public string Section
		{
			get
			{
				return section;
			}
		}

		/// <summary>
		/// Get the key name
		/// </summary>
		public string KeyName
		{
			get
			{
				return key;
			}
		}

		/// <summary>
		/// The three values are stored as given, with no check. Every read and write of this key
		/// goes through them.
		/// </summary>
		public Key(string file, string sect, string k)
		{
			this.filepath = file;
			section = sect;
			key = k;
		}

		public object Value
		{
			// No caching: each read calls Get, and each write calls Set.
			get
			{
				return Get();
			}
			set
			{
				Set(value);
			}
		}

		/// <summary>
		/// Returns this Key so a host can use the assignment as an expression or chain it.
		/// </summary>
		[SpecialName]
		public Key op_Assign(object value)
		{
			Set(value);
			return this;
		}

		[SpecialName]
		public string op_Implicit()
		{
			// Reads through Get on every call, so the text reflects the current stored value
			// rather than a cached one.
			return Get().ToString();
		}

		[SpecialName]
		[return: MarshalAs(UnmanagedType.U1)]
		public bool op_Explicit()
		{
			// Trimmed and lower-cased first, so " Yes " and "TRUE" match the word lists below.
			string s = Get().ToString().Trim().ToLower();

			// Accepts English, pinyin and Chinese spellings of true.
			if (s == "true" || s == "zhen" || s == "yes" || s == "真")
			{
				return true;
			}
			if (s == "false" || s == "jia" || s == "no" || s == "假")
			{
				return false;
			}
			// Any value in neither list is read as false, the same as an explicit false word.
			return false;
		}

	}  // End Key Class
#endregion

#region Section Class

	/// <summary>
	/// Win32 Section Class to access
	/// </summary>
	[ComVisible(true)]
	public class Section
	{
		/// <summary>
		/// Ini file path
		/// </summary>
		private string filepath;

		/// <summary>
		/// section name, example [Host]
		/// </summary>
		private string section;

		/// <summary>
		/// Get the ini file path
		/// </summary>
		public string FilePath
		{
			get
			{
				return filepath;
			}
		}

		/// <summary>
		/// Get the section name
		/// </summary>
		public string SectionName
		{
			get
			{
				return section;
			}
		}

		public Section(string file, string sect)
		{
			this.filepath = file;
			section = sect;
		}

		/// <summary>
		/// Get key object
		/// </summary>
		/// <param name="key">
		/// key name
		/// </param>
		/// <returns>
		/// key object
		/// </returns>
		public Key GetKey(string key)
		{
			// Each call makes a fresh Key that carries only this section's path and name. Two Keys
			// for the same name are separate objects.
			return new Key(filepath, section, key);
		}
		public object Get(string key)
		{
			return new Key(filepath, section, key).Get();
		}
		public object Get(string key, object dflt)
		{
			// The default is passed through to Key.Get, the only place it is used.
			return new Key(filepath, section, key).Get(dflt);
		}
		[return: MarshalAs(UnmanagedType.U1)]
		public bool Set(string key, object value)
		{
			return new Key(filepath, section, key).Set(value);
		}
		/// <summary>
		/// Indexer-style access for hosts. It is equivalent to GetKey.
		/// </summary>
		[SpecialName]
		public Key op_Subscript(string key)
		{
			return new Key(filepath, section, key);
		}
	}  // End Section Class
#endregion

#region InitConfig Class
	/// <summary>
	/// Init Config Class
	/// </summary>
	[ComVisible(true)]
	public class InitConfig
	{
		/// <summary>
		/// Init config ini file path
		/// </summary>
		private string filepath;

		/// <summary>
		/// Get or set file path property
		/// </summary>
		public string FilePath
		{
			get
			{
				return filepath;
			}
			set
			{
				// Sections and Keys already created keep the path they copied when they were made.
				// Only later ones see the new value.
				filepath = value;
			}
		}

		/// <summary>
		/// Constructor
		/// </summary>
		public InitConfig()
		{
			filepath = "";
		}
		/// <param name="path">
		/// Ini file path
		/// </param>
		public InitConfig(string path)
		{
			filepath = path;
		}

		/// <summary>
		/// Get a section object
		/// </summary>
		/// <param name="section">
		/// section name
		/// </param>
		/// <returns>
		/// section object
		/// </returns>
		public Section GetSection(string section)
		{
			// A new Section is made on every call; it copies the current file path.
			return new Section(filepath, section);
		}

		/// <summary>
		/// Get key object
		/// </summary>
		/// <param name="section">
		/// section name
		/// </param>
		/// <param name="key">
		/// key name
		/// </param>
		/// <returns>
		/// key object
		/// </returns>
		public Key GetKey(string section, string key)
		{
			return new Key(filepath, section, key);
		}
		public Section Get(string section)
		{
			return new Section(filepath, section);
		}
		public object Get(string section, string key)
		{
			return new Key(filepath, section, key).Get();
		}
		public object Get(string section, string key, string dflt)
		{
			return new Key(filepath, section, key).Get(dflt);
		}
		[return: MarshalAs(UnmanagedType.U1)]
		public bool Set(string section, string key, string value)
		{
			return new Key(filepath, section, key).Set(value);
		}
		[SpecialName]
		public Section op_Subscript(string section)
		{
			return new Section(filepath, section);
		}
	}  // End InitConfig Class
#endregion

} // End Win32 namespace
