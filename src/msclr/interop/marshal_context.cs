/*
 * Tracks unmanaged buffers made while marshaling strings and frees them on dispose. A
 * marshal_context holds nodes in _clean_up_list and disposes each one that implements IDisposable;
 * a wide-string node copies a managed string into global memory and writes the buffer's address
 * into the caller's pointer.
 */
using System;
using System.Collections.Generic;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace msclr.interop
{
	internal class context_node_base
	{
		public context_node_base(){}

		public static bool _Needs_Context = true;
	}

	internal class marshal_context : IDisposable
	{
		// 跟踪在上下文上分配的非托管内存。
		internal readonly LinkedList<object> _clean_up_list = new LinkedList<object>();

		public marshal_context(){}

		/// <summary>
		/// Items that do not implement IDisposable fail the as cast and are skipped.
		/// </summary>
		private void ReleaseCleanUpList()
		{
			foreach (object item in _clean_up_list)
			{
				IDisposable disposable = item as IDisposable;
				if (disposable != null)
				{
					disposable.Dispose();
				}
			}
		}

		/// <summary>
		/// Only the disposing path releases anything; a call with false leaves the list untouched.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				ReleaseCleanUpList();
			}
		}

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}
	}

	internal unsafe class context_node_ansi_string : context_node_base, IDisposable
	{
		private sbyte* _ptr;

		private void FreePointer()
		{
			Module1.delete((void*)_ptr);
		}

		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				Module1.delete((void*)_ptr);
			}
			else
			{
				FreePointer();
			}
		}

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}
	}

	internal unsafe class context_node_wide_string : context_node_base, IDisposable
	{
		private IntPtr _ip;

		public context_node_wide_string(char** _to_object, string _from_object)
		{
			// StringToHGlobalUni allocates a null-terminated UTF-16 copy and returns IntPtr.Zero
			// for a null string, which FreeBuffer then skips.
			IntPtr ip = Marshal.StringToHGlobalUni(_from_object);
			_ip = ip;
			*(_to_object) = (char*)ip.ToPointer();
		}

		private void FreeBuffer()
		{
			if (_ip != IntPtr.Zero)
			{
				Marshal.FreeHGlobal(_ip);
			}
		}

		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				FreeBuffer();
			}
			else
			{
				FreeBuffer();
			}
		}

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}
	}
}
