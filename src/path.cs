/*
 * Wraps file-system paths for scripts. _I_Entry stores one path string that _I_File and
 * _I_Directory expose under several property names; _I_File reads a whole file as text and
 * remembers the encoding it detected so a later write on the same object uses it. _I_Storage hands
 * out a new _I_File or _I_Directory per call, so that remembered encoding lives only in the object
 * returned. RelativePath turns the stored path into one relative to a given folder.
 */
using System;
using System.Runtime.InteropServices;

/// <summary>
/// 这是个引接类_Path
/// </summary>
/// <remarks>
/// 注意定义一个_Path路径信息的参考，管理机制。
/// </remarks>
[ComVisible(true)]
public partial class _I_Path
{
	public string GetDir(string path)
	{
		return GetDirectory(path);
	}
	public string FullPath(string path)
	{
		return FullPathName(path);
	}
}

/// <summary>
/// 这是个引接类_Entry
/// </summary>
/// <remarks>
/// 注意定义一个_Entry文件项基类的参考，管理机制。
/// </remarks>
[ComVisible(true)]
public partial class _I_Entry
{
	protected string path;

	public _I_Entry()
	{
		path = string.Empty;
	}
	public _I_Entry(string path)
	{
		this.path = path;
	}
	public string Path
	{
		get
		{
			return path;
		}
		set
		{
			path = value;
		}
	}
	public string Root
	{
		get
		{
			return Directory;
		}
	}
	/// <summary>
	/// GetFullPath resolves against the current directory and throws when path is null or empty.
	/// </summary>
	public string FullPath
	{
		get
		{
			return System.IO.Path.GetFullPath(path);
		}
	}
	/// <summary>
	/// Returns empty unless the full path lies under frontdir on the same root, ignoring case; e.g.
	/// path C:\docs\a\b.txt with frontdir C:\docs gives fulldir C:\docs\ and result a\b.txt. Empty
	/// input or any exception while resolving also yields empty.
	/// </summary>
	public string RelativePath(string frontdir)
	{
		string fullpath;
		string fulldir = null;
		string s = path;
		if (!string.IsNullOrEmpty(s) && !string.IsNullOrEmpty(frontdir))
		{
			try
			{
				// Get txt and docs file path
				fullpath = System.IO.Path.GetFullPath(s);
				fulldir = System.IO.Path.GetFullPath(frontdir);

				// Directory dir(front dir) of document has a "\" end
				if (!fulldir.EndsWith(System.IO.Path.DirectorySeparatorChar.ToString()))
				{
					// Without the trailing separator, C:\docs2\x would pass the prefix test
					// against C:\docs and return 2\x.
					fulldir = fulldir + System.IO.Path.DirectorySeparatorChar;
				}

				// Get the root of txt file, like c:\ or D:\
				//  to Specify that a path is not on the same drive as the document
				if (!string.Equals(System.IO.Path.GetPathRoot(fullpath), System.IO.Path.GetPathRoot(fulldir), StringComparison.OrdinalIgnoreCase))
				{
					return string.Empty;
				}

				if (!fullpath.StartsWith(fulldir, StringComparison.OrdinalIgnoreCase))
				{
					return string.Empty;
				}

				// Erase a length of file path from the front directory
				return fullpath.Substring(fulldir.Length);
			}
			catch (Exception)
			{
				return string.Empty;
			}
		}
		return string.Empty;
	}
}

/// <summary>
/// 这是个引接类_File
/// </summary>
/// <remarks>
/// 注意定义一个_File文件的参考，管理机制。
/// </remarks>
[ComVisible(true)]
public partial class _I_File : _I_Entry
{
	protected System.Text.Encoding lastEncoding;

	public string Get()
	{
		if (string.IsNullOrEmpty(path) || !System.IO.File.Exists(path))
		{
			return string.Empty;
		}
		System.IO.StreamReader streamReader = null;
		System.IO.FileStream fileStream = null;
		try
		{
			// FileShare.ReadWrite lets the read proceed while another process holds the file open
			// for writing.
			fileStream = new System.IO.FileStream(path, System.IO.FileMode.Open, System.IO.FileAccess.Read, System.IO.FileShare.ReadWrite);
			// Passing true lets a byte-order mark choose the decoding, with UTF-8 otherwise;
			// CurrentEncoding is read after ReadToEnd because detection happens during reading.
			streamReader = new System.IO.StreamReader(fileStream, System.Text.Encoding.UTF8, true);
			string content = streamReader.ReadToEnd();
			lastEncoding = streamReader.CurrentEncoding;
			return content;
		}
		finally
		{
			if (streamReader != null)
			{
				streamReader.Dispose();
			}
			if (fileStream != null)
			{
				fileStream.Dispose();
			}
		}
	}
	public void Set(string content)
	{
		if (!string.IsNullOrEmpty(path))
		{
			System.IO.StreamWriter streamWriter = null;
			System.IO.FileStream fileStream = null;
			System.Text.Encoding encoding;
			
			// The encoding comes from the last Get on this same object; a fresh object writes
			// UTF-8, and StreamWriter emits the UTF-8 byte-order mark at the start of the new
			// file.
			if (lastEncoding != null)
			{
				encoding = lastEncoding;
			}
			else
			{
				encoding = System.Text.Encoding.UTF8;
			}

			try
			{
				try
				{
					// FileMode.Create truncates an existing file or creates a new one, so content
					// replaces everything; an empty path skips the write entirely.
					fileStream = new System.IO.FileStream(path, System.IO.FileMode.Create, System.IO.FileAccess.ReadWrite, System.IO.FileShare.ReadWrite);
					streamWriter = new System.IO.StreamWriter(fileStream, encoding);
					streamWriter.Write(content);
					streamWriter.Flush();
				}
				finally
				{
					if (streamWriter != null)
					{
						streamWriter.Dispose();
					}
				}
			}
			finally
			{
				if (fileStream != null)
				{
					fileStream.Dispose();
				}
			}
		}
	}
	public string Content
	{
		get
		{
			return Get();
		}
		set
		{
			Set(value);
		}
	}
	public string FilePath
	{
		get
		{
			return path;
		}
		set
		{
			path = value;
		}
	}
}

/// <summary>
/// 这是个引接类_Directory
/// </summary>
/// <remarks>
/// 注意定义一个_Directory文件夹的参考，管理机制。
/// </remarks>
[ComVisible(true)]
public partial class _I_Directory : _I_Entry
{
	public string DirectoryPath
	{
		get
		{
			return path;
		}
		set
		{
			path = value;
		}
	}
	public string DirPath
	{
		get
		{
			return path;
		}
		set
		{
			path = value;
		}
	}
}

/// <summary>
/// 这是个引接类_Storage
/// </summary>
/// <remarks>
/// 注意定义一个_Storage存储信息的参考，管理机制。
/// </remarks>
[ComVisible(true)]
public class _I_Storage
{
	protected _I_Path path = new _I_Path();

	public _I_Storage()
	{}
	public _I_Path Path
	{
		get
		{
			return path;
		}
	}
	public _I_File GetFile(string path)
	{
		return new _I_File(path);
	}
	public _I_Directory GetDirectory(string path)
	{
		return new _I_Directory(path);
	}
	public _I_Directory GetDir(string path)
	{
		return new _I_Directory(path);
	}
}
