/*
 * Bridges the Java ISetting callback interface and managed code in both directions over JNI. Calls
 * from Java arrive at the static n_ methods. The Get...Handler methods wrap those methods into
 * delegates once and cache them in cb_ fields. Each n_ method resolves the raw this handle to its
 * managed ISetting peer, turns any Java string handle into a .NET string and forwards the call.
 * Calls from managed code go the other way through the public methods, which look up the Java
 * method ID on first use, cache it in an id_ field, pack the arguments into a stack-allocated
 * JValue array and invoke the void Java method on Handle, deleting any Java string they created
 * afterwards.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.P2p.Core.P2PInterface
{

	internal partial class ISettingInvoker : global::Java.Lang.Object, ISetting {
#pragma warning disable 0169
		/// <summary>
		/// Entry point for Java calling ACK_VRetGetLed with (String, int, int). As in any JNI
		/// native method, jnienv and native__this come first, then the Java arguments in declared
		/// order, with the string passed as a raw handle.
		/// </summary>
		static void n_ACK_VRetGetLed_Ljava_lang_String_II (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2)
		{
			// DoNotTransfer leaves the this reference owned by the calling JNI frame, so this
			// method does not delete it; GetObject only resolves it to the managed peer.
			global::Com.P2p.Core.P2PInterface.ISetting __this = global::Java.Lang.Object.GetObject<global::Com.P2p.Core.P2PInterface.ISetting> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The string handle is also borrowed rather than owned; GetString copies its
			// characters into a managed string, so p0 stays usable after Java releases the handle.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			// Dispatching through the ISetting interface means the managed object registered for
			// this Java handle receives the call, whatever its concrete type.
			__this.ACK_VRetGetLed (p0, p1, p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls the Java ACK_VRetGetLed on the wrapped object; the descriptor
		/// (Ljava/lang/String;II)V reads as a String and two ints returning void, and the JValue
		/// array below has to match it slot for slot.
		/// </summary>
		public unsafe void ACK_VRetGetLed (string? p0, int p1, int p2)
		{
			// The method ID is resolved on the first call only, and later calls reuse the cached
			// value, since a JNI method ID stays valid while its class is loaded.
			if (id_ACK_VRetGetLed_Ljava_lang_String_II == IntPtr.Zero)
				id_ACK_VRetGetLed_Ljava_lang_String_II = JNIEnv.GetMethodID (class_ref, "ACK_VRetGetLed", "(Ljava/lang/String;II)V");
			// NewString creates the Java string as a local reference that this method owns and
			// releases after the call.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// Three slots, one per Java parameter; stackalloc places the array on the stack, so it
			// is only valid until this method returns, which is long enough for the call.
			JValue* __args = stackalloc JValue [3];
			// Slot order follows the descriptor: index 0 is the String handle and indexes 1 and 2
			// are the ints, so p1=5 and p2=7 reach Java as its second and third arguments, 5 and
			// 7.
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			// CallVoidMethod dispatches virtually on Handle, the JNI reference to the wrapped Java
			// object, so an overriding Java implementation is the one that runs.
			JNIEnv.CallVoidMethod  (Handle, id_ACK_VRetGetLed_Ljava_lang_String_II, __args);
			// Releasing the local reference stops repeated calls on one thread from filling the
			// JNI local reference table, which is otherwise emptied only when control returns to
			// Java.
			JNIEnv.DeleteLocalRef (native_p0);
		}

#pragma warning disable 0169
		/// <summary>
		/// Supplies the delegate Java uses for ACK_VRetGetNvrInfo, building it on the first request
		/// and returning the cached copy after that; holding it in a static field keeps it
		/// reachable, so the garbage collector cannot reclaim it while native code may still call
		/// it.
		/// </summary>
		static Delegate GetACK_VRetGetNvrInfo_Ljava_lang_String_IIHandler ()
		{
			// The cast fixes the delegate shape from the Java signature: two IntPtr for the
			// environment and this, one IntPtr for the String, then two ints, giving
			// Action<IntPtr, IntPtr, IntPtr, int, int>.
			if (cb_ACK_VRetGetNvrInfo_Ljava_lang_String_II == null)
				cb_ACK_VRetGetNvrInfo_Ljava_lang_String_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, int>) n_ACK_VRetGetNvrInfo_Ljava_lang_String_II);
			return cb_ACK_VRetGetNvrInfo_Ljava_lang_String_II;
		}

		/// <summary>
		/// Receives Java's ACK_VRetGetNvrInfo call and converts the string before forwarding;
		/// neither handle is deleted here, because both stay owned by the JNI caller.
		/// </summary>
		static void n_ACK_VRetGetNvrInfo_Ljava_lang_String_II (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2)
		{
			global::Com.P2p.Core.P2PInterface.ISetting __this = global::Java.Lang.Object.GetObject<global::Com.P2p.Core.P2PInterface.ISetting> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.ACK_VRetGetNvrInfo (p0, p1, p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// Sends ACK_VRetGetNvrInfo to Java with the same String, int, int layout as
		/// ACK_VRetGetLed; only the method name and its cached ID differ.
		/// </summary>
		public unsafe void ACK_VRetGetNvrInfo (string? p0, int p1, int p2)
		{
			if (id_ACK_VRetGetNvrInfo_Ljava_lang_String_II == IntPtr.Zero)
				id_ACK_VRetGetNvrInfo_Ljava_lang_String_II = JNIEnv.GetMethodID (class_ref, "ACK_VRetGetNvrInfo", "(Ljava/lang/String;II)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			JNIEnv.CallVoidMethod  (Handle, id_ACK_VRetGetNvrInfo_Ljava_lang_String_II, __args);
			// The string is deleted after the call, not before, because Java reads it during
			// CallVoidMethod.
			JNIEnv.DeleteLocalRef (native_p0);
		}

#pragma warning disable 0169
		/// <summary>
		/// An int-only callback needs the delegate shape Action&lt;IntPtr, IntPtr, int, int&gt;,
		/// with no string slot, since ints travel by value and need no handle.
		/// </summary>
		static Delegate GetACK_VRetGetNvrIpcList_IIHandler ()
		{
			if (cb_ACK_VRetGetNvrIpcList_II == null)
				cb_ACK_VRetGetNvrIpcList_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int>) n_ACK_VRetGetNvrIpcList_II);
			return cb_ACK_VRetGetNvrIpcList_II;
		}

		/// <summary>
		/// Int arguments arrive as plain values, so apart from resolving native__this there is
		/// nothing to convert or free.
		/// </summary>
		static void n_ACK_VRetGetNvrIpcList_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
		{
			global::Com.P2p.Core.P2PInterface.ISetting __this = global::Java.Lang.Object.GetObject<global::Com.P2p.Core.P2PInterface.ISetting> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.ACK_VRetGetNvrIpcList (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// With only int parameters, descriptor (II)V, no Java object is created, so there is no
		/// local reference to delete after the call.
		/// </summary>
		public unsafe void ACK_VRetGetNvrIpcList (int p0, int p1)
		{
			if (id_ACK_VRetGetNvrIpcList_II == IntPtr.Zero)
				id_ACK_VRetGetNvrIpcList_II = JNIEnv.GetMethodID (class_ref, "ACK_VRetGetNvrIpcList", "(II)V");
			// The slot count has to equal the descriptor's parameter count, because JNI reads
			// exactly that many values from the array.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod  (Handle, id_ACK_VRetGetNvrIpcList_II, __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// The null check means only the first request pays for CreateDelegate; later requests
		/// return the cached field.
		/// </summary>
		static Delegate GetACK_VRetGetPresetPos_IIHandler ()
		{
			if (cb_ACK_VRetGetPresetPos_II == null)
				cb_ACK_VRetGetPresetPos_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int>) n_ACK_VRetGetPresetPos_II);
			return cb_ACK_VRetGetPresetPos_II;
		}

		/// <summary>
		/// Forwards Java's two ints to the managed ACK_VRetGetPresetPos unchanged.
		/// </summary>
		static void n_ACK_VRetGetPresetPos_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
		{
			global::Com.P2p.Core.P2PInterface.ISetting __this = global::Java.Lang.Object.GetObject<global::Com.P2p.Core.P2PInterface.ISetting> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.ACK_VRetGetPresetPos (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Pushes two ints to Java's ACK_VRetGetPresetPos; for p0=3 and p1=0 the array holds 3 and
		/// then 0, and Java receives them in that order.
		/// </summary>
		public unsafe void ACK_VRetGetPresetPos (int p0, int p1)
		{
			if (id_ACK_VRetGetPresetPos_II == IntPtr.Zero)
				id_ACK_VRetGetPresetPos_II = JNIEnv.GetMethodID (class_ref, "ACK_VRetGetPresetPos", "(II)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod  (Handle, id_ACK_VRetGetPresetPos_II, __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// ACK_VRetSetKeepClient has the String, int, int shape, so its delegate carries an extra
		/// IntPtr for the string handle.
		/// </summary>
		static Delegate GetACK_VRetSetKeepClient_Ljava_lang_String_IIHandler ()
		{
			if (cb_ACK_VRetSetKeepClient_Ljava_lang_String_II == null)
				cb_ACK_VRetSetKeepClient_Ljava_lang_String_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, int>) n_ACK_VRetSetKeepClient_Ljava_lang_String_II);
			return cb_ACK_VRetSetKeepClient_Ljava_lang_String_II;
		}

		/// <summary>
		/// GetString runs before the interface call, so the managed implementation sees a .NET
		/// string rather than a JNI handle.
		/// </summary>
		static void n_ACK_VRetSetKeepClient_Ljava_lang_String_II (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2)
		{
			global::Com.P2p.Core.P2PInterface.ISetting __this = global::Java.Lang.Object.GetObject<global::Com.P2p.Core.P2PInterface.ISetting> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.ACK_VRetSetKeepClient (p0, p1, p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// Follows the string calling sequence: look up the ID once, create the Java string, call,
		/// then delete the string.
		/// </summary>
		public unsafe void ACK_VRetSetKeepClient (string? p0, int p1, int p2)
		{
			if (id_ACK_VRetSetKeepClient_Ljava_lang_String_II == IntPtr.Zero)
				id_ACK_VRetSetKeepClient_Ljava_lang_String_II = JNIEnv.GetMethodID (class_ref, "ACK_VRetSetKeepClient", "(Ljava/lang/String;II)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			JNIEnv.CallVoidMethod  (Handle, id_ACK_VRetSetKeepClient_Ljava_lang_String_II, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

#pragma warning disable 0169
		/// <summary>
		/// Handler for the Java ACK_VRetSetLed callback; cb_ACK_VRetSetLed_Ljava_lang_String_II
		/// holds the wrapped delegate after the first request.
		/// </summary>
		static Delegate GetACK_VRetSetLed_Ljava_lang_String_IIHandler ()
		{
			if (cb_ACK_VRetSetLed_Ljava_lang_String_II == null)
				cb_ACK_VRetSetLed_Ljava_lang_String_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, int>) n_ACK_VRetSetLed_Ljava_lang_String_II);
			return cb_ACK_VRetSetLed_Ljava_lang_String_II;
		}

		/// <summary>
		/// Resolves this, copies the string into p0 and forwards all three values to the managed
		/// ACK_VRetSetLed.
		/// </summary>
		static void n_ACK_VRetSetLed_Ljava_lang_String_II (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2)
		{
			global::Com.P2p.Core.P2PInterface.ISetting __this = global::Java.Lang.Object.GetObject<global::Com.P2p.Core.P2PInterface.ISetting> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.ACK_VRetSetLed (p0, p1, p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// Order matters here: the string handle has to exist before it is stored in slot 0 and has
		/// to outlive CallVoidMethod, so creation comes first and deletion comes last.
		/// </summary>
		public unsafe void ACK_VRetSetLed (string? p0, int p1, int p2)
		{
			if (id_ACK_VRetSetLed_Ljava_lang_String_II == IntPtr.Zero)
				id_ACK_VRetSetLed_Ljava_lang_String_II = JNIEnv.GetMethodID (class_ref, "ACK_VRetSetLed", "(Ljava/lang/String;II)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			JNIEnv.CallVoidMethod  (Handle, id_ACK_VRetSetLed_Ljava_lang_String_II, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

#pragma warning disable 0169
		/// <summary>
		/// Handler for ACK_VRetSetVisitorDevicePassword; although it carries only two ints, it uses
		/// the cached-delegate scheme too.
		/// </summary>
		static Delegate GetACK_VRetSetVisitorDevicePassword_IIHandler ()
		{
			if (cb_ACK_VRetSetVisitorDevicePassword_II == null)
				cb_ACK_VRetSetVisitorDevicePassword_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int>) n_ACK_VRetSetVisitorDevicePassword_II);
			return cb_ACK_VRetSetVisitorDevicePassword_II;
		}

		static void n_ACK_VRetSetVisitorDevicePassword_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
		{
			global::Com.P2p.Core.P2PInterface.ISetting __this = global::Java.Lang.Object.GetObject<global::Com.P2p.Core.P2PInterface.ISetting> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.ACK_VRetSetVisitorDevicePassword (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Descriptor (II)V: the two ints go straight into slots 0 and 1, with no reference
		/// management needed.
		/// </summary>
		public unsafe void ACK_VRetSetVisitorDevicePassword (int p0, int p1)
		{
			if (id_ACK_VRetSetVisitorDevicePassword_II == IntPtr.Zero)
				id_ACK_VRetSetVisitorDevicePassword_II = JNIEnv.GetMethodID (class_ref, "ACK_VRetSetVisitorDevicePassword", "(II)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod  (Handle, id_ACK_VRetSetVisitorDevicePassword_II, __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// ACK_vResult takes a String and one int, so its delegate is Action&lt;IntPtr, IntPtr,
		/// IntPtr, int&gt;: two JNI slots plus two parameters.
		/// </summary>
		static Delegate GetACK_vResult_Ljava_lang_String_IHandler ()
		{
			if (cb_ACK_vResult_Ljava_lang_String_I == null)
				cb_ACK_vResult_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_ACK_vResult_Ljava_lang_String_I);
			return cb_ACK_vResult_Ljava_lang_String_I;
		}

		/// <summary>
		/// A Java int maps to a 32-bit C# int, so p1 needs no conversion; only the string handle is
		/// turned into a managed string.
		/// </summary>
		static void n_ACK_vResult_Ljava_lang_String_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			global::Com.P2p.Core.P2PInterface.ISetting __this = global::Java.Lang.Object.GetObject<global::Com.P2p.Core.P2PInterface.ISetting> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.ACK_vResult (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Descriptor (Ljava/lang/String;I)V needs exactly two JValue slots: the string handle at
		/// index 0 and the int at index 1.
		/// </summary>
		public unsafe void ACK_vResult (string? p0, int p1)
		{
			if (id_ACK_vResult_Ljava_lang_String_I == IntPtr.Zero)
				id_ACK_vResult_Ljava_lang_String_I = JNIEnv.GetMethodID (class_ref, "ACK_vResult", "(Ljava/lang/String;I)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod  (Handle, id_ACK_vResult_Ljava_lang_String_I, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

#pragma warning disable 0169
		/// <summary>
		/// Handler for ACK_vRetCancelDeviceUpdate, with the two-int delegate shape shared by the
		/// int-only callbacks.
		/// </summary>
		static Delegate GetACK_vRetCancelDeviceUpdate_IIHandler ()
		{
			if (cb_ACK_vRetCancelDeviceUpdate_II == null)
				cb_ACK_vRetCancelDeviceUpdate_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int>) n_ACK_vRetCancelDeviceUpdate_II);
			return cb_ACK_vRetCancelDeviceUpdate_II;
		}

		static void n_ACK_vRetCancelDeviceUpdate_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
		{
			global::Com.P2p.Core.P2PInterface.ISetting __this = global::Java.Lang.Object.GetObject<global::Com.P2p.Core.P2PInterface.ISetting> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.ACK_vRetCancelDeviceUpdate (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls Java's ACK_vRetCancelDeviceUpdate; nothing is allocated on the heap and nothing
		/// needs cleanup afterwards.
		/// </summary>
		public unsafe void ACK_vRetCancelDeviceUpdate (int p0, int p1)
		{
			if (id_ACK_vRetCancelDeviceUpdate_II == IntPtr.Zero)
				id_ACK_vRetCancelDeviceUpdate_II = JNIEnv.GetMethodID (class_ref, "ACK_vRetCancelDeviceUpdate", "(II)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod  (Handle, id_ACK_vRetCancelDeviceUpdate_II, __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// ACK_vRetCheckDevicePassword takes its string last, (IILjava/lang/String;)V, so the
		/// delegate type ends in IntPtr: Action&lt;IntPtr, IntPtr, int, int, IntPtr&gt;.
		/// </summary>
		static Delegate GetACK_vRetCheckDevicePassword_IILjava_lang_String_Handler ()
		{
			if (cb_ACK_vRetCheckDevicePassword_IILjava_lang_String_ == null)
				cb_ACK_vRetCheckDevicePassword_IILjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, IntPtr>) n_ACK_vRetCheckDevicePassword_IILjava_lang_String_);
			return cb_ACK_vRetCheckDevicePassword_IILjava_lang_String_;
		}

		/// <summary>
		/// Only the third Java argument is a handle; it becomes p2, while p0 and p1 pass through as
		/// they are.
		/// </summary>
		static void n_ACK_vRetCheckDevicePassword_IILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, int p0, int p1, IntPtr native_p2)
		{
			global::Com.P2p.Core.P2PInterface.ISetting __this = global::Java.Lang.Object.GetObject<global::Com.P2p.Core.P2PInterface.ISetting> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer)!;
			__this.ACK_vRetCheckDevicePassword (p0, p1, p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// Because the string is the third parameter, its handle goes into slot 2, not slot 0 as in
		/// the String-first methods.
		/// </summary>
		public unsafe void ACK_vRetCheckDevicePassword (int p0, int p1, string? p2)
		{
			if (id_ACK_vRetCheckDevicePassword_IILjava_lang_String_ == IntPtr.Zero)
				id_ACK_vRetCheckDevicePassword_IILjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "ACK_vRetCheckDevicePassword", "(IILjava/lang/String;)V");
			// The local reference takes its name from p2 and is released after the call, like the
			// other strings.
			IntPtr native_p2 = JNIEnv.NewString (p2);
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (native_p2);
			JNIEnv.CallVoidMethod  (Handle, id_ACK_vRetCheckDevicePassword_IILjava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p2);
		}

#pragma warning disable 0169
		/// <summary>
		/// Handler for ACK_vRetCheckDeviceUpdate, kept in cb_ACK_vRetCheckDeviceUpdate_II after its
		/// first use.
		/// </summary>
		static Delegate GetACK_vRetCheckDeviceUpdate_IIHandler ()
		{
			if (cb_ACK_vRetCheckDeviceUpdate_II == null)
				cb_ACK_vRetCheckDeviceUpdate_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int>) n_ACK_vRetCheckDeviceUpdate_II);
			return cb_ACK_vRetCheckDeviceUpdate_II;
		}

		static void n_ACK_vRetCheckDeviceUpdate_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
		{
			global::Com.P2p.Core.P2PInterface.ISetting __this = global::Java.Lang.Object.GetObject<global::Com.P2p.Core.P2PInterface.ISetting> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.ACK_vRetCheckDeviceUpdate (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Two ints into a two-slot array and a void call; the ID lookup runs only while
		/// id_ACK_vRetCheckDeviceUpdate_II is still IntPtr.Zero.
		/// </summary>
		public unsafe void ACK_vRetCheckDeviceUpdate (int p0, int p1)
		{
			if (id_ACK_vRetCheckDeviceUpdate_II == IntPtr.Zero)
				id_ACK_vRetCheckDeviceUpdate_II = JNIEnv.GetMethodID (class_ref, "ACK_vRetCheckDeviceUpdate", "(II)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod  (Handle, id_ACK_vRetCheckDeviceUpdate_II, __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// The Action type arguments have to line up with the parameter list of
		/// n_ACK_vRetClearDefenceAreaState_II, or the cast does not compile.
		/// </summary>
		static Delegate GetACK_vRetClearDefenceAreaState_IIHandler ()
		{
			if (cb_ACK_vRetClearDefenceAreaState_II == null)
				cb_ACK_vRetClearDefenceAreaState_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int>) n_ACK_vRetClearDefenceAreaState_II);
			return cb_ACK_vRetClearDefenceAreaState_II;
		}

		static void n_ACK_vRetClearDefenceAreaState_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
		{
			global::Com.P2p.Core.P2PInterface.ISetting __this = global::Java.Lang.Object.GetObject<global::Com.P2p.Core.P2PInterface.ISetting> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.ACK_vRetClearDefenceAreaState (p0, p1);
		}
#pragma warning restore 0169

		public unsafe void ACK_vRetClearDefenceAreaState (int p0, int p1)
		{
			if (id_ACK_vRetClearDefenceAreaState_II == IntPtr.Zero)
				id_ACK_vRetClearDefenceAreaState_II = JNIEnv.GetMethodID (class_ref, "ACK_vRetClearDefenceAreaState", "(II)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod  (Handle, id_ACK_vRetClearDefenceAreaState_II, __args);
		}

#pragma warning disable 0169
		static Delegate GetACK_vRetCustomCmd_IIHandler ()
		{
			if (cb_ACK_vRetCustomCmd_II == null)
				cb_ACK_vRetCustomCmd_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int>) n_ACK_vRetCustomCmd_II);
			return cb_ACK_vRetCustomCmd_II;
		}

		static void n_ACK_vRetCustomCmd_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
		{
			global::Com.P2p.Core.P2PInterface.ISetting __this = global::Java.Lang.Object.GetObject<global::Com.P2p.Core.P2PInterface.ISetting> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.ACK_vRetCustomCmd (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// The descriptor string (II)V and the name have to match the Java declaration exactly, or
		/// the GetMethodID lookup finds no method.
		/// </summary>
		public unsafe void ACK_vRetCustomCmd (int p0, int p1)
		{
			if (id_ACK_vRetCustomCmd_II == IntPtr.Zero)
				id_ACK_vRetCustomCmd_II = JNIEnv.GetMethodID (class_ref, "ACK_vRetCustomCmd", "(II)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod  (Handle, id_ACK_vRetCustomCmd_II, __args);
		}

#pragma warning disable 0169
		static Delegate GetACK_vRetDoDeviceUpdate_IIHandler ()
		{
			if (cb_ACK_vRetDoDeviceUpdate_II == null)
				cb_ACK_vRetDoDeviceUpdate_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int>) n_ACK_vRetDoDeviceUpdate_II);
			return cb_ACK_vRetDoDeviceUpdate_II;
		}

		static void n_ACK_vRetDoDeviceUpdate_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
		{
			global::Com.P2p.Core.P2PInterface.ISetting __this = global::Java.Lang.Object.GetObject<global::Com.P2p.Core.P2PInterface.ISetting> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.ACK_vRetDoDeviceUpdate (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Sends the two ints to Java's ACK_vRetDoDeviceUpdate through the cached method ID.
		/// </summary>
		public unsafe void ACK_vRetDoDeviceUpdate (int p0, int p1)
		{
			if (id_ACK_vRetDoDeviceUpdate_II == IntPtr.Zero)
				id_ACK_vRetDoDeviceUpdate_II = JNIEnv.GetMethodID (class_ref, "ACK_vRetDoDeviceUpdate", "(II)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod  (Handle, id_ACK_vRetDoDeviceUpdate_II, __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// Handler for ACK_vRetGetAlarmBindId, with the int-only delegate shape and the build-once
		/// cache.
		/// </summary>
		static Delegate GetACK_vRetGetAlarmBindId_IIHandler ()
		{
			if (cb_ACK_vRetGetAlarmBindId_II == null)
				cb_ACK_vRetGetAlarmBindId_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int>) n_ACK_vRetGetAlarmBindId_II);
			return cb_ACK_vRetGetAlarmBindId_II;
		}

		static void n_ACK_vRetGetAlarmBindId_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
		{
			global::Com.P2p.Core.P2PInterface.ISetting __this = global::Java.Lang.Object.GetObject<global::Com.P2p.Core.P2PInterface.ISetting> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.ACK_vRetGetAlarmBindId (p0, p1);
		}
#pragma warning restore 0169

		public unsafe void ACK_vRetGetAlarmBindId (int p0, int p1)
		{
			if (id_ACK_vRetGetAlarmBindId_II == IntPtr.Zero)
				id_ACK_vRetGetAlarmBindId_II = JNIEnv.GetMethodID (class_ref, "ACK_vRetGetAlarmBindId", "(II)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod  (Handle, id_ACK_vRetGetAlarmBindId_II, __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// Handler for ACK_vRetGetAlarmCenter; the static cb_ field is what keeps the wrapped
		/// delegate alive between calls.
		/// </summary>
		static Delegate GetACK_vRetGetAlarmCenter_IIHandler ()
		{
			if (cb_ACK_vRetGetAlarmCenter_II == null)
				cb_ACK_vRetGetAlarmCenter_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int>) n_ACK_vRetGetAlarmCenter_II);
			return cb_ACK_vRetGetAlarmCenter_II;
		}

		static void n_ACK_vRetGetAlarmCenter_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
		{
			global::Com.P2p.Core.P2PInterface.ISetting __this = global::Java.Lang.Object.GetObject<global::Com.P2p.Core.P2PInterface.ISetting> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.ACK_vRetGetAlarmCenter (p0, p1);
		}
#pragma warning restore 0169

		public unsafe void ACK_vRetGetAlarmCenter (int p0, int p1)
		{
			if (id_ACK_vRetGetAlarmCenter_II == IntPtr.Zero)
				id_ACK_vRetGetAlarmCenter_II = JNIEnv.GetMethodID (class_ref, "ACK_vRetGetAlarmCenter", "(II)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod  (Handle, id_ACK_vRetGetAlarmCenter_II, __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// Handler for ACK_vRetGetAlarmEmail, built on the first request and returned from
		/// cb_ACK_vRetGetAlarmEmail_II afterwards.
		/// </summary>
		static Delegate GetACK_vRetGetAlarmEmail_IIHandler ()
		{
			if (cb_ACK_vRetGetAlarmEmail_II == null)
				cb_ACK_vRetGetAlarmEmail_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int>) n_ACK_vRetGetAlarmEmail_II);
			return cb_ACK_vRetGetAlarmEmail_II;
		}

		static void n_ACK_vRetGetAlarmEmail_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
		{
			global::Com.P2p.Core.P2PInterface.ISetting __this = global::Java.Lang.Object.GetObject<global::Com.P2p.Core.P2PInterface.ISetting> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.ACK_vRetGetAlarmEmail (p0, p1);
		}
#pragma warning restore 0169

		public unsafe void ACK_vRetGetAlarmEmail (int p0, int p1)
		{
			if (id_ACK_vRetGetAlarmEmail_II == IntPtr.Zero)
				id_ACK_vRetGetAlarmEmail_II = JNIEnv.GetMethodID (class_ref, "ACK_vRetGetAlarmEmail", "(II)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod  (Handle, id_ACK_vRetGetAlarmEmail_II, __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// ACK_vRetGetApIsWifiSetting takes a String first and then two ints, so its delegate
		/// carries three IntPtr before the ints.
		/// </summary>
		static Delegate GetACK_vRetGetApIsWifiSetting_Ljava_lang_String_IIHandler ()
		{
			if (cb_ACK_vRetGetApIsWifiSetting_Ljava_lang_String_II == null)
				cb_ACK_vRetGetApIsWifiSetting_Ljava_lang_String_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, int>) n_ACK_vRetGetApIsWifiSetting_Ljava_lang_String_II);
			return cb_ACK_vRetGetApIsWifiSetting_Ljava_lang_String_II;
		}

		static void n_ACK_vRetGetApIsWifiSetting_Ljava_lang_String_II (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2)
		{
			global::Com.P2p.Core.P2PInterface.ISetting __this = global::Java.Lang.Object.GetObject<global::Com.P2p.Core.P2PInterface.ISetting> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.ACK_vRetGetApIsWifiSetting (p0, p1, p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// Same sequence as the other String-first calls: the string handle goes in slot 0, the
		/// ints in slots 1 and 2, and the handle is deleted once Java returns.
		/// </summary>
		public unsafe void ACK_vRetGetApIsWifiSetting (string? p0, int p1, int p2)
		{
			if (id_ACK_vRetGetApIsWifiSetting_Ljava_lang_String_II == IntPtr.Zero)
				id_ACK_vRetGetApIsWifiSetting_Ljava_lang_String_II = JNIEnv.GetMethodID (class_ref, "ACK_vRetGetApIsWifiSetting", "(Ljava/lang/String;II)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			JNIEnv.CallVoidMethod  (Handle, id_ACK_vRetGetApIsWifiSetting_Ljava_lang_String_II, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

#pragma warning disable 0169
		/// <summary>
		/// Handler for ACK_vRetGetDefenceArea, using the two-int delegate shape.
		/// </summary>
		static Delegate GetACK_vRetGetDefenceArea_IIHandler ()
		{
			if (cb_ACK_vRetGetDefenceArea_II == null)
				cb_ACK_vRetGetDefenceArea_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int>) n_ACK_vRetGetDefenceArea_II);
			return cb_ACK_vRetGetDefenceArea_II;
		}

		static void n_ACK_vRetGetDefenceArea_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
		{
			global::Com.P2p.Core.P2PInterface.ISetting __this = global::Java.Lang.Object.GetObject<global::Com.P2p.Core.P2PInterface.ISetting> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.ACK_vRetGetDefenceArea (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls Java's ACK_vRetGetDefenceArea with two ints and no references to release.
		/// </summary>
		public unsafe void ACK_vRetGetDefenceArea (int p0, int p1)
		{
			if (id_ACK_vRetGetDefenceArea_II == IntPtr.Zero)
				id_ACK_vRetGetDefenceArea_II = JNIEnv.GetMethodID (class_ref, "ACK_vRetGetDefenceArea", "(II)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod  (Handle, id_ACK_vRetGetDefenceArea_II, __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// Handler getter for ACK_vRetGetDefenceStates, with the String, int, int delegate shape;
		/// like the others, it builds the wrapper once and then returns the cached cb_ field.
		/// </summary>
		static Delegate GetACK_vRetGetDefenceStates_Ljava_lang_String_IIHandler ()
		{
			if (cb_ACK_vRetGetDefenceStates_Ljava_lang_String_II == null)
				cb_ACK_vRetGetDefenceStates_Ljava_lang_String_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, int>) n_ACK_vRetGetDefenceStates_Ljava_lang_String_II);
			return cb_ACK_vRetGetDefenceStates_Ljava_lang_String_II;
		}
#pragma warning restore 0169
	}
}
