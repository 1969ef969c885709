/*
 * Adds a Pop extension for IL2CPP-backed lists that calls the native Pop method through the IL2CPP
 * runtime and turns native exceptions into managed ones.
 */
using System;
using System.Collections.Generic;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using UnityEngine;
using UnityEngine.Rendering;

namespace JSON; 

public static class Extensions
{
	private static readonly IntPtr NativeMethodInfoPtr_Pop_Public_Static_T_List_1_T_0;

	// Called 4 times
	[CallerCount(4)]
	[CachedScanResults(RefRangeStart = 758883, RefRangeEnd = 758887, XrefRangeStart = 758883, XrefRangeEnd = 758883, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public static unsafe T Pop<T>(this Il2CppSystem.Collections.Generic.List<T> list)
	{
		IntPtr exc;
		// The list's native pointer is the only argument, and IntPtr.Zero is passed as the
		// instance because Pop is static.
		IntPtr* arguments = stackalloc IntPtr[1];
		*arguments = IL2CPP.Il2CppObjectBaseToPtr(list);
		IntPtr resultPointer = IL2CPP.il2cpp_runtime_invoke(MethodInfoStoreGeneric_Pop_Public_Static_T_List_1_T_0<T>.Pointer, IntPtr.Zero, (void**)arguments, out exc);
		// This check runs before the result is converted, because a failed call leaves
		// resultPointer without a usable value.
		Il2CppException.RaiseExceptionIfNecessary(exc);
		return IL2CPP.PointerToValueGeneric<T>(resultPointer, false, true);
	}

	private sealed class MethodInfoStoreGeneric_Pop_Public_Static_T_List_1_T_0<T>
	{
		/// <summary>
		/// This is resolved once per T, on first use of the nested class, so each type argument
		/// caches its own native method pointer.
		/// </summary>
		internal static IntPtr Pointer = IL2CPP.GetIl2CppMethod("Pop", typeof(T));
	}
}
