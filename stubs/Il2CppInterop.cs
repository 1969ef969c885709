// Stand-in for Il2CppInterop and the game's IL2CPP runtime.
using System.Reflection;
using System.Runtime.InteropServices;

namespace Il2CppInterop.Common.Attributes
{
	public class CallerCountAttribute(int count) : Attribute;

	public class CachedScanResultsAttribute : Attribute
	{
		public long RefRangeStart, RefRangeEnd, XrefRangeStart, XrefRangeEnd, MetadataInitTokenRva, MetadataInitFlagRva;
	}
}

namespace Il2CppInterop.Runtime.InteropTypes.Arrays
{
}

namespace UnityEngine.Rendering
{
}

namespace Il2CppSystem.Collections.Generic
{
	public class List<T> : System.Collections.Generic.List<T>;
}

namespace Il2CppInterop.Runtime
{
	public class Il2CppException(string message) : Exception(message)
	{
		public static void RaiseExceptionIfNecessary(IntPtr returnedException)
		{
			if (returnedException != IntPtr.Zero)
				throw new Il2CppException(((Exception)GCHandle.FromIntPtr(returnedException).Target).Message);
		}
	}

	public static class IL2CPP
	{
		public static IntPtr Il2CppObjectBaseToPtr(object obj) => GCHandle.ToIntPtr(GCHandle.Alloc(obj));

		public static T PointerToValueGeneric<T>(IntPtr pointer, bool isFieldPointer, bool valueTypeWouldBeBoxed) => (T)GCHandle.FromIntPtr(pointer).Target;

		public static IntPtr GetIl2CppMethod(string name, Type type) => Il2CppObjectBaseToPtr(typeof(IL2CPP).GetMethod(name).MakeGenericMethod(type));

		/// <summary>
		/// Ignores obj and invokes the method with a null target, unlike IL2CPP's runtime invoke,
		/// which calls it on obj; arguments and results pass as GCHandle pointers rather than
		/// native objects.
		/// </summary>
		public static unsafe IntPtr il2cpp_runtime_invoke(IntPtr method, IntPtr obj, void** param, out IntPtr exc)
		{
			MethodInfo methodInfo = (MethodInfo)GCHandle.FromIntPtr(method).Target;
			object[] arguments = Array.ConvertAll(methodInfo.GetParameters(), parameter => GCHandle.FromIntPtr((IntPtr)param[parameter.Position]).Target);
			exc = IntPtr.Zero;
			try
			{
				return Il2CppObjectBaseToPtr(methodInfo.Invoke(null, arguments));
			}
			catch (TargetInvocationException e)
			{
				exc = Il2CppObjectBaseToPtr(e.InnerException);
				return IntPtr.Zero;
			}
		}

		public static T Pop<T>(Il2CppSystem.Collections.Generic.List<T> list)
		{
			T item = list[^1];
			list.RemoveAt(list.Count - 1);
			return item;
		}
	}
}
