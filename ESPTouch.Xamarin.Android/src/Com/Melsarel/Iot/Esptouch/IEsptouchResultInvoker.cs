/*
 * Wraps a Java object that implements IEsptouchResult but has no managed peer, exposing its
 * getBssid, getInetAddress, isCancelled and isSuc methods as read-only properties. The constructor
 * checks the object against the interface and holds a global reference to its concrete class. Each
 * property getter looks up its method ID against that class on first use, caches it in a
 * per-instance field and calls the method through JNI. The static n_ methods serve the reverse
 * direction, returning a managed IEsptouchResult's values to a Java caller.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Melsarel.Iot.Esptouch {
	
	/// <summary>
	/// <para>Esptouch执行结果的接口 </para>
	/// </summary>
	/// <java-name>
	/// com/melsarel/iot/esptouch/IEsptouchResult
	/// </java-name>
	[global::Android.Runtime.Register ("com/melsarel/iot/esptouch/IEsptouchResult", DoNotGenerateAcw=true)]
	internal class IEsptouchResultInvoker : Java.Lang.Object, IEsptouchResult {
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/melsarel/iot/esptouch/IEsptouchResult", typeof (IEsptouchResultInvoker));

		/// <summary>
		/// Interface class handle, which Validate uses to test instances.
		/// </summary>
		static nint java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The threshold class is the wrapped object's concrete Java class, held in class_ref.
		/// </summary>
		protected override nint ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		nint class_ref;
		
		public static IEsptouchResult? GetObject (nint handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IEsptouchResult> (handle, transfer);
		}
		
		/// <summary>
		/// Throws InvalidCastException, naming the real Java class, before the base constructor can
		/// adopt a handle that does not implement IEsptouchResult.
		/// </summary>
		static nint Validate (nint handle)
		{
			if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new global::System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle),
						"com.melsarel.iot.esptouch.IEsptouchResult"));
			return handle;
		}

		/// <summary>
		/// Releases the global class reference once; the zero check and the reset make a second
		/// Dispose skip the delete.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				global::Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// The class's local reference is turned into a global one and freed at once, because local
		/// references end with the current JNI call.
		/// </summary>
		public IEsptouchResultInvoker (nint handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = global::Android.Runtime.JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = global::Android.Runtime.JNIEnv.NewGlobalRef (local_ref);
			global::Android.Runtime.JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_getBssid;
		static Delegate GetGetBssidHandler ()
		{
			if (cb_getBssid == null)
				cb_getBssid = JNINativeWrapper.CreateDelegate ((Func<nint, nint, nint>) n_GetBssid);
			return cb_getBssid;
		}

		/// <summary>
		/// Returns the managed Bssid to the Java caller as a new local String reference.
		/// </summary>
		static nint n_GetBssid (nint jnienv, nint native__this)
		{
			global::Com.Melsarel.Iot.Esptouch.IEsptouchResult __this = global::Java.Lang.Object.GetObject<global::Com.Melsarel.Iot.Esptouch.IEsptouchResult> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			return global::Android.Runtime.JNIEnv.NewString (__this.Bssid);
		}

		global::System.IntPtr id_getBssid;
		public string? Bssid {
			get {
				// The method ID is resolved on first read and cached in id_getBssid for later
				// reads.
				if (id_getBssid == IntPtr.Zero)
					id_getBssid = JNIEnv.GetMethodID (class_ref, "getBssid", "()Ljava/lang/String;");
				// TransferLocalRef makes GetString delete the returned local reference after
				// copying the string into managed memory.
				return JNIEnv.GetString (global::Android.Runtime.JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getBssid), JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static Delegate cb_getInetAddress;
		static Delegate GetGetInetAddressHandler ()
		{
			if (cb_getInetAddress == null)
				cb_getInetAddress = JNINativeWrapper.CreateDelegate ((Func<nint, nint, nint>) n_GetInetAddress);
			return cb_getInetAddress;
		}

		/// <summary>
		/// Hands the managed InetAddress back to Java as a new local reference.
		/// </summary>
		static nint n_GetInetAddress (nint jnienv, nint native__this)
		{
			global::Com.Melsarel.Iot.Esptouch.IEsptouchResult? __this = global::Java.Lang.Object.GetObject<global::Com.Melsarel.Iot.Esptouch.IEsptouchResult> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.InetAddress);
		}

		global::System.IntPtr id_getInetAddress;
		public global::Java.Net.InetAddress? InetAddress {
			get {
				if (id_getInetAddress == IntPtr.Zero)
					id_getInetAddress = JNIEnv.GetMethodID (class_ref, "getInetAddress", "()Ljava/net/InetAddress;");
				// The managed InetAddress wrapper takes over the returned local reference; a null
				// Java result gives null.
				return global::Java.Lang.Object.GetObject<Java.Net.InetAddress> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getInetAddress), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_isCancelled;
		static Delegate GetIsCancelledHandler ()
		{
			if (cb_isCancelled == null)
				cb_isCancelled = JNINativeWrapper.CreateDelegate ((Func<nint, nint, bool>) n_IsCancelled);
			return cb_isCancelled;
		}

		/// <summary>
		/// Reverse path: a Java caller reads isCancelled from a managed IEsptouchResult through
		/// this method.
		/// </summary>
		static bool n_IsCancelled (nint jnienv, nint native__this)
		{
			global::Com.Melsarel.Iot.Esptouch.IEsptouchResult __this = global::Java.Lang.Object.GetObject<global::Com.Melsarel.Iot.Esptouch.IEsptouchResult> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			return __this.IsCancelled;
		}

		global::System.IntPtr id_isCancelled;
		public bool IsCancelled {
			get {
				if (id_isCancelled == IntPtr.Zero)
					id_isCancelled = JNIEnv.GetMethodID (class_ref, "isCancelled", "()Z");
				// isCancelled() returns a JNI boolean, so CallBooleanMethod is used and there is
				// no reference to release.
				return JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_isCancelled);
			}
		}

		static Delegate cb_isSuc;
		static Delegate GetIsSucHandler ()
		{
			if (cb_isSuc == null)
				cb_isSuc = JNINativeWrapper.CreateDelegate ((Func<nint, nint, bool>) n_IsSuc);
			return cb_isSuc;
		}

		/// <summary>
		/// Same reverse path, for isSuc.
		/// </summary>
		static bool n_IsSuc (nint jnienv, nint native__this)
		{
			global::Com.Melsarel.Iot.Esptouch.IEsptouchResult __this = global::Java.Lang.Object.GetObject<global::Com.Melsarel.Iot.Esptouch.IEsptouchResult> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			return __this.IsSuc;
		}

		global::System.IntPtr id_isSuc;
		public bool IsSuc {
			get {
				// Resolved once for each instance, like the other getters.
				if (id_isSuc == IntPtr.Zero)
					id_isSuc = JNIEnv.GetMethodID (class_ref, "isSuc", "()Z");
				return JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_isSuc);
			}
		}

	}
}
