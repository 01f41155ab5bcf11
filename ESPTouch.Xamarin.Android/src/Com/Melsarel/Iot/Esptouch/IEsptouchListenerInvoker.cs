/*
 * Wraps a Java object that implements IEsptouchListener but has no managed peer, so managed code
 * can call it as an IEsptouchListener. Construction checks that the object really implements the
 * interface, then keeps a global reference to its concrete Java class; method lookups use that
 * reference and Dispose releases it. OnEsptouchResultAdded calls the Java method through plain
 * JNI, and the static n_ method carries calls the other way, from Java to whichever managed
 * listener the handle maps to.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Melsarel.Iot.Esptouch {
	
	/// <summary> <para>用于监听Esptouch的结果 </para></summary>
	/// <java-name>
	/// com/melsarel/iot/esptouch/IEsptouchListener
	/// </java-name>
	[global::Android.Runtime.Register ("com/melsarel/iot/esptouch/IEsptouchListener", DoNotGenerateAcw=true)]
	internal class IEsptouchListenerInvoker : Java.Lang.Object, IEsptouchListener {
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/melsarel/iot/esptouch/IEsptouchListener", typeof (IEsptouchListenerInvoker));

		/// <summary>
		/// Handle of the interface class itself, used only by Validate.
		/// </summary>
		static nint java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Unlike EsptouchTask, the threshold class here is the wrapped object's concrete class,
		/// not the interface.
		/// </summary>
		protected override nint ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference owned by this instance; zero after Dispose.
		/// </summary>
		nint class_ref;
		
		public static IEsptouchListener? GetObject (nint handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IEsptouchListener> (handle, transfer);
		}
		
		/// <summary>
		/// Runs before the base constructor stores the handle, so an object that is not an
		/// IEsptouchListener is rejected with an InvalidCastException naming its actual Java class.
		/// </summary>
		static nint Validate (nint handle)
		{
			if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new global::System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle),
						"com.melsarel.iot.esptouch.IEsptouchListener"));
			return handle;
		}

		/// <summary>
		/// Deletes the global class reference once; resetting it to zero makes a repeated Dispose
		/// skip the delete.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				global::Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// GetObjectClass returns a local reference that is valid only during the current JNI call,
		/// so it is promoted to a global one and the local one is freed at once.
		/// </summary>
		public IEsptouchListenerInvoker (nint handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = global::Android.Runtime.JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = global::Android.Runtime.JNIEnv.NewGlobalRef (local_ref);
			global::Android.Runtime.JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_onEsptouchResultAdded_Lcom_melsarel_iot_esptouch_IEsptouchResult_;
		static Delegate GetOnEsptouchResultAdded_Lcom_melsarel_iot_esptouch_IEsptouchResult_Handler ()
		{
			if (cb_onEsptouchResultAdded_Lcom_melsarel_iot_esptouch_IEsptouchResult_ == null)
				cb_onEsptouchResultAdded_Lcom_melsarel_iot_esptouch_IEsptouchResult_ = JNINativeWrapper.CreateDelegate ((Action<nint, nint, nint>) n_OnEsptouchResultAdded_Lcom_melsarel_iot_esptouch_IEsptouchResult_);
			return cb_onEsptouchResultAdded_Lcom_melsarel_iot_esptouch_IEsptouchResult_;
		}

		static void n_OnEsptouchResultAdded_Lcom_melsarel_iot_esptouch_IEsptouchResult_ (nint jnienv, nint native__this, nint native_p0)
		{
			// Both handles are borrowed from the JNI call, so the wrappers do not take ownership
			// of them.
			global::Com.Melsarel.Iot.Esptouch.IEsptouchListener __this = global::Java.Lang.Object.GetObject<global::Com.Melsarel.Iot.Esptouch.IEsptouchListener> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			global::Com.Melsarel.Iot.Esptouch.IEsptouchResult? p0 = global::Java.Lang.Object.GetObject<global::Com.Melsarel.Iot.Esptouch.IEsptouchResult> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			__this.OnEsptouchResultAdded (p0);
		}

		/// <summary>
		/// Method ID looked up once for each instance against the concrete class, then reused.
		/// </summary>
		global::System.IntPtr id_onEsptouchResultAdded_Lcom_melsarel_iot_esptouch_IEsptouchResult_;
		public unsafe void OnEsptouchResultAdded (global::Com.Melsarel.Iot.Esptouch.IEsptouchResult? p0)
		{
			if (id_onEsptouchResultAdded_Lcom_melsarel_iot_esptouch_IEsptouchResult_ == IntPtr.Zero)
				id_onEsptouchResultAdded_Lcom_melsarel_iot_esptouch_IEsptouchResult_ = JNIEnv.GetMethodID (class_ref, "onEsptouchResultAdded", "(Lcom/melsarel/iot/esptouch/IEsptouchResult;)V");
			JValue* __args = stackalloc JValue [1];
			// A null result is passed to Java as a null reference.
			__args [0] = new JValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			global::Android.Runtime.JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onEsptouchResultAdded_Lcom_melsarel_iot_esptouch_IEsptouchResult_, __args);
		}

	}
}
