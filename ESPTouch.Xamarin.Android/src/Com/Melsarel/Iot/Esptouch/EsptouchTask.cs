/*
 * Lets managed code create and drive a Java EsptouchTask object through JNI, and lets Java call
 * back into overrides in managed subclasses. Each public member packs its arguments into a stack
 * buffer of JniArgumentValue and invokes the Java method through the shared _members table, keyed
 * by name and JNI signature. Each static n_ method runs the other way: Java calls it, and it finds
 * the managed peer for the Java handle and calls the virtual member. The Get…Handler method named
 * in each Register attribute hands out that cached delegate. The Esptouch event is built on
 * SetEsptouchListener and uses one shared listener implementor.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Melsarel.Iot.Esptouch {
	
	/// <java-name>
	/// com/melsarel/iot/esptouch/EsptouchTask
	/// </java-name>
	[global::Android.Runtime.Register ("com/melsarel/iot/esptouch/EsptouchTask", DoNotGenerateAcw=true)]
	public class EsptouchTask : global::Java.Lang.Object, global::Com.Melsarel.Iot.Esptouch.IEsptouchTask {
		/// <summary>
		/// JNI handle of the Java class, read from the peer members; internal so other types in
		/// this assembly can reach it.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returning _members makes the base Java.Lang.Object resolve the Java class and its
		/// methods through this type's table.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType let the base class tell whether an instance is exactly
		/// this type or a managed subclass, which decides how inherited calls are dispatched.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Shared lookup table for the Java class com/melsarel/iot/esptouch/EsptouchTask; it caches
		/// the class and member IDs, keyed by the "name.signature" strings used as __id below.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/melsarel/iot/esptouch/EsptouchTask", typeof (EsptouchTask));

		/// <summary>
		/// Used by the runtime to wrap a Java instance that already exists; transfer says whether
		/// this peer takes over the given reference or only borrows it.
		/// </summary>
		protected EsptouchTask (System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Creates a new Java EsptouchTask from three byte arrays and an Android Context; the
		/// arrays are copied into Java arrays for the call and copied back afterwards.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "([B[B[BLandroid/content/Context;)V", "")]
		public unsafe EsptouchTask (byte[]? p0, byte[]? p1, byte[]? p2, global::Android.Content.Context? p3) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means the Java object already exists and this managed peer is being
			// attached to it, so a second Java object must not be created.
			if (Handle != IntPtr.Zero)
				return;

			// Each managed array becomes a new Java byte[] local reference, which stays alive
			// until the finally block deletes it.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			IntPtr native_p2 = JNIEnv.NewArray (p2);
			try {
				// Four slots, one for each parameter in the signature
				// ([B[B[BLandroid/content/Context;)V, in the same order.
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue (native_p2);
				// A null Context is passed as a null Java reference.
				__args [3] = new JniArgumentValue ((p3 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p3).Handle);
				// Passing the runtime type instead of typeof(EsptouchTask) lets a managed subclass
				// get an instance of its own Java class, so Java can reach its overrides.
				var __r = _members.InstanceMethods.StartCreateInstance ("([B[B[BLandroid/content/Context;)V", ((object) this).GetType (), __args);
				// The peer takes ownership of the returned local reference. SetHandle runs before
				// FinishCreateInstance, so the managed object is already bound to its Java object
				// when construction completes.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("([B[B[BLandroid/content/Context;)V", this, __args);
			} finally {
				// Runs even if construction throws. Each non-null array gets back any changes the
				// Java side made to its copy, and then its local reference is freed; null arrays
				// are skipped.
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
				if (p1 != null) {
					JNIEnv.CopyArray (native_p1, p1);
					JNIEnv.DeleteLocalRef (native_p1);
				}
				if (p2 != null) {
					JNIEnv.CopyArray (native_p2, p2);
					JNIEnv.DeleteLocalRef (native_p2);
				}
			}
		}

		/// <summary>
		/// Same construction path as the byte-array overload, but with three strings converted to
		/// Java strings.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Landroid/content/Context;)V", "")]
		public unsafe EsptouchTask (string? p0, string? p1, string? p2, global::Android.Content.Context? p3) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// Each string becomes a new Java String local reference, which the finally block
			// releases.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue (native_p2);
				__args [3] = new JniArgumentValue ((p3 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p3).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Landroid/content/Context;)V", ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Landroid/content/Context;)V", this, __args);
			} finally {
				// Java strings are immutable, so unlike the array overload nothing is copied back;
				// only the local references are deleted.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p2);
			}
		}

		/// <summary>
		/// Cached Java-to-managed delegate for isCancelled. GetIsCancelledHandler builds it on
		/// first request, and the Register attribute below gives that method's name to the runtime.
		/// </summary>
		static Delegate? cb_isCancelled;
		static Delegate GetIsCancelledHandler ()
		{
			if (cb_isCancelled == null)
				cb_isCancelled = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsCancelled);
			return cb_isCancelled;
		}

		/// <summary>
		/// Entry point when Java calls isCancelled on an object with a managed peer. It finds the
		/// existing peer without taking ownership of the borrowed handle and returns its
		/// IsCancelled, which may be a subclass override.
		/// </summary>
		static bool n_IsCancelled (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Melsarel.Iot.Esptouch.EsptouchTask? __this = global::Java.Lang.Object.GetObject<global::Com.Melsarel.Iot.Esptouch.EsptouchTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsCancelled;
		}

		/// <summary>
		/// Reads Java isCancelled(). The _members invoke helpers make a virtual JNI call when the
		/// instance is exactly EsptouchTask and a non-virtual one for a managed subclass. That way
		/// an override that reads base.IsCancelled reaches the Java implementation instead of
		/// looping back through n_IsCancelled.
		/// </summary>
		[global::Android.Runtime.Register ("isCancelled", "()Z", "GetIsCancelledHandler")]
		public virtual unsafe bool IsCancelled {
			[global::Android.Runtime.Register ("isCancelled", "()Z", "GetIsCancelledHandler")]
			get {
				const string __id = "isCancelled.()Z";
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			}
		}

		/// <summary>
		/// Cached delegate for executeForResult, created once on first request like the other
		/// handlers.
		/// </summary>
		static Delegate? cb_executeForResult;
		static Delegate GetExecuteForResultHandler ()
		{
			if (cb_executeForResult == null)
				cb_executeForResult = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_ExecuteForResult);
			return cb_executeForResult;
		}

		/// <summary>
		/// Java-to-managed path for executeForResult: the managed result becomes a new local
		/// reference, which Java receives as the return value.
		/// </summary>
		static IntPtr n_ExecuteForResult (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Melsarel.Iot.Esptouch.EsptouchTask? __this = global::Java.Lang.Object.GetObject<global::Com.Melsarel.Iot.Esptouch.EsptouchTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ExecuteForResult ());
		}

		/// <summary>
		/// Runs Java executeForResult() and wraps the returned object as IEsptouchResult, taking
		/// over its local reference; a null Java result gives null.
		/// </summary>
		[global::Android.Runtime.Register ("executeForResult", "()Lcom/melsarel/iot/esptouch/IEsptouchResult;", "GetExecuteForResultHandler")]
		public virtual unsafe global::Com.Melsarel.Iot.Esptouch.IEsptouchResult? ExecuteForResult ()
		{
			const string __id = "executeForResult.()Lcom/melsarel/iot/esptouch/IEsptouchResult;";
			return global::Java.Lang.Object.GetObject<global::Com.Melsarel.Iot.Esptouch.IEsptouchResult> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate? cb_executeForResults_I;
		static Delegate GetExecuteForResults_IHandler ()
		{
			if (cb_executeForResults_I == null)
				cb_executeForResults_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_ExecuteForResults_I);
			return cb_executeForResults_I;
		}

		/// <summary>
		/// Converts the managed list from ExecuteForResults, which may be a subclass override, into
		/// a Java List local reference for the Java caller.
		/// </summary>
		static IntPtr n_ExecuteForResults_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Melsarel.Iot.Esptouch.EsptouchTask? __this = global::Java.Lang.Object.GetObject<global::Com.Melsarel.Iot.Esptouch.EsptouchTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JavaList<global::Com.Melsarel.Iot.Esptouch.IEsptouchResult>.ToLocalJniHandle (__this.ExecuteForResults (p0));
		}

		/// <summary>
		/// Calls Java executeForResults(int) with p0 as the only argument. The returned IList is a
		/// JavaList over the Java list, so each element read goes through JNI.
		/// </summary>
		[global::Android.Runtime.Register ("executeForResults", "(I)Ljava/util/List;", "GetExecuteForResults_IHandler")]
		public virtual unsafe global::System.Collections.Generic.IList<global::Com.Melsarel.Iot.Esptouch.IEsptouchResult?> ExecuteForResults (int p0)
		{
			const string __id = "executeForResults.(I)Ljava/util/List;";

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			return global::Android.Runtime.JavaList<global::Com.Melsarel.Iot.Esptouch.IEsptouchResult>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		/// <summary>
		/// Cached delegate for interrupt, built lazily like the others.
		/// </summary>
		static Delegate? cb_interrupt;
		static Delegate GetInterruptHandler ()
		{
			if (cb_interrupt == null)
				cb_interrupt = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Interrupt);
			return cb_interrupt;
		}

		/// <summary>
		/// Java-to-managed path for interrupt: resolves the peer and calls its Interrupt, which may
		/// be overridden.
		/// </summary>
		static void n_Interrupt (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Melsarel.Iot.Esptouch.EsptouchTask? __this = global::Java.Lang.Object.GetObject<global::Com.Melsarel.Iot.Esptouch.EsptouchTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Interrupt ();
		}

		[global::Android.Runtime.Register ("interrupt", "()V", "GetInterruptHandler")]
		public virtual unsafe void Interrupt ()
		{
			const string __id = "interrupt.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Cached delegate for setEsptouchListener.
		/// </summary>
		static Delegate? cb_setEsptouchListener_Lcom_melsarel_iot_esptouch_IEsptouchListener_;
		static Delegate GetSetEsptouchListener_Lcom_melsarel_iot_esptouch_IEsptouchListener_Handler ()
		{
			if (cb_setEsptouchListener_Lcom_melsarel_iot_esptouch_IEsptouchListener_ == null)
				cb_setEsptouchListener_Lcom_melsarel_iot_esptouch_IEsptouchListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetEsptouchListener_Lcom_melsarel_iot_esptouch_IEsptouchListener_);
			return cb_setEsptouchListener_Lcom_melsarel_iot_esptouch_IEsptouchListener_;
		}

		/// <summary>
		/// Java-to-managed path for setEsptouchListener. Both handles are borrowed, so neither
		/// wrapper takes ownership, and a Java listener without a managed peer is wrapped so it can
		/// be passed as IEsptouchListener.
		/// </summary>
		static void n_SetEsptouchListener_Lcom_melsarel_iot_esptouch_IEsptouchListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Melsarel.Iot.Esptouch.EsptouchTask? __this = global::Java.Lang.Object.GetObject<global::Com.Melsarel.Iot.Esptouch.EsptouchTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Melsarel.Iot.Esptouch.IEsptouchListener? p0 = global::Java.Lang.Object.GetObject<global::Com.Melsarel.Iot.Esptouch.IEsptouchListener> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.SetEsptouchListener (p0);
		}

		/// <summary>
		/// Passes the listener's Java handle to setEsptouchListener, or a null reference when p0 is
		/// null.
		/// </summary>
		[global::Android.Runtime.Register ("setEsptouchListener", "(Lcom/melsarel/iot/esptouch/IEsptouchListener;)V", "GetSetEsptouchListener_Lcom_melsarel_iot_esptouch_IEsptouchListener_Handler")]
		public virtual unsafe void SetEsptouchListener (global::Com.Melsarel.Iot.Esptouch.IEsptouchListener? p0)
		{
			const string __id = "setEsptouchListener.(Lcom/melsarel/iot/esptouch/IEsptouchListener;)V";

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Cached delegate for setPackageBroadcast.
		/// </summary>
		static Delegate? cb_setPackageBroadcast_Z;
		static Delegate GetSetPackageBroadcast_ZHandler ()
		{
			if (cb_setPackageBroadcast_Z == null)
				cb_setPackageBroadcast_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetPackageBroadcast_Z);
			return cb_setPackageBroadcast_Z;
		}

		static void n_SetPackageBroadcast_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Melsarel.Iot.Esptouch.EsptouchTask? __this = global::Java.Lang.Object.GetObject<global::Com.Melsarel.Iot.Esptouch.EsptouchTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetPackageBroadcast (p0);
		}

		/// <summary>
		/// Calls Java setPackageBroadcast(boolean) with p0 as its single argument.
		/// </summary>
		[global::Android.Runtime.Register ("setPackageBroadcast", "(Z)V", "GetSetPackageBroadcast_ZHandler")]
		public virtual unsafe void SetPackageBroadcast (bool p0)
		{
			const string __id = "setPackageBroadcast.(Z)V";

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Weak reference to the listener implementor that the Esptouch event registered through
		/// SetEsptouchListener; the accessors reuse it while it is still alive.
		/// </summary>
		WeakReference? weak_implementor_SetEsptouchListener;
		
		public event global::System.EventHandler<global::Com.Melsarel.Iot.Esptouch.EsptouchEventArgs>? Esptouch {
			// Creates an implementor and registers it with SetEsptouchListener only when no live
			// one is held, then appends the handler to it, so all handlers share one Java
			// listener.
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Melsarel.Iot.Esptouch.IEsptouchListener, global::Com.Melsarel.Iot.Esptouch.IEsptouchListenerImplementor>(
						ref weak_implementor_SetEsptouchListener,
						__CreateIEsptouchListenerImplementor,
						SetEsptouchListener,
						(__h) => __h.Handler += value);
			}
			// Takes the handler off the implementor; once __IsEmpty reports that no handlers are
			// left, the listener is unset with SetEsptouchListener(null).
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Melsarel.Iot.Esptouch.IEsptouchListener, global::Com.Melsarel.Iot.Esptouch.IEsptouchListenerImplementor>(
						ref weak_implementor_SetEsptouchListener,
						global::Com.Melsarel.Iot.Esptouch.IEsptouchListenerImplementor.__IsEmpty,
						v => SetEsptouchListener (null),
						(__h) => __h.Handler -= value);
			}
		}
		
		/// <summary>
		/// Passes this task as the sender, so event handlers receive the EsptouchTask as their
		/// sender argument.
		/// </summary>
		global::Com.Melsarel.Iot.Esptouch.IEsptouchListenerImplementor __CreateIEsptouchListenerImplementor()
		{
			return new global::Com.Melsarel.Iot.Esptouch.IEsptouchListenerImplementor(this);
		}
		
	}
}
