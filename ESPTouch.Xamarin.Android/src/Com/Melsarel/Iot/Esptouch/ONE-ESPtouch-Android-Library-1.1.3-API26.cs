/*
 * Exposes a Java ESPTouch task, its listener and its result type to C# through JNI. The interfaces
 * declare the members and map each one to a Java name and signature, and the invoker class wraps a
 * Java object that implements the task interface. For each task method, the invoker looks up a JNI
 * method ID on first use, caches it, and calls the Java method on the wrapped handle, turning any
 * returned handle into a managed peer. In the other direction, each static handler builds one
 * delegate, through which a Java call can reach a managed implementation of the task interface.
 * The invoker holds a global reference to the wrapped object's Java class from construction until
 * Dispose, and every method ID is looked up against that class.
 */
using System;
using Android.Runtime;

namespace Com.Melsarel.Iot.Esptouch {
	/// <summary>
	/// <para>IEsptouchTask defines some interfaces to control the process of ESPTouch. </para>
	/// </summary>
	/// <java-name>
	/// com/melsarel/iot/esptouch/IEsptouchTask
	/// </java-name>
	[global::Android.Runtime.Register ("com/melsarel/iot/esptouch/IEsptouchTask", DoNotGenerateAcw=true)]
	internal class IEsptouchTaskInvoker : global::Java.Lang.Object, global::Com.Melsarel.Iot.Esptouch.IEsptouchTask {
		/// <summary>
		/// Peer-member table keyed by the Java interface name. It is shared by all invokers and
		/// supplies JniPeerMembers, ManagedPeerType and the interface class handle that Validate
		/// checks against.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/melsarel/iot/esptouch/IEsptouchTask", typeof (IEsptouchTaskInvoker));
		/// <summary>
		/// Global reference to the runtime class of the wrapped object, not to the interface. Every
		/// GetMethodID call below resolves against it, and it is zero after Dispose.
		/// </summary>
		global::System.IntPtr class_ref;

		/// <summary>
		/// Class handle of the interface itself, taken from the member table. It is used only for
		/// the instance check in Validate, never for method lookup.
		/// </summary>
		static global::System.IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports the concrete class of the wrapped object as the threshold class, so base-class
		/// calls resolve against that class rather than the interface.
		/// </summary>
		protected override global::System.IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// The managed type is the invoker type registered with the member table.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <java-name>
		/// com/melsarel/iot/esptouch/IEsptouchTask
		/// </java-name>
		public static global::Com.Melsarel.Iot.Esptouch.IEsptouchTask GetObject (global::System.IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			// Returns the managed peer for the handle as the task interface. The transfer value
			// decides whether the caller's reference is taken over or left with the caller.
			return global::Java.Lang.Object.GetObject<global::Com.Melsarel.Iot.Esptouch.IEsptouchTask> (handle, transfer);
		}

		/// <summary>
		/// Runs as the argument to the base constructor, so a handle that does not implement the
		/// Java interface fails with InvalidCastException before any peer is created.
		/// </summary>
		static global::System.IntPtr Validate (global::System.IntPtr handle)
		{
			// The error message names the object's actual Java class next to the expected
			// interface name, so a wrong handle can be traced to its source.
			if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref)) {
				throw new global::System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle),
						"com.melsarel.iot.esptouch.IEsptouchTask"));
			}
			return handle;
		}

		/// <summary>
		/// Releases the class reference before the base disposal releases the object handle itself.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			// The zero check and the reset on the next lines make a second Dispose skip
			// DeleteGlobalRef instead of deleting the same reference twice.
			if (this.class_ref != global::System.IntPtr.Zero) {
				global::Android.Runtime.JNIEnv.DeleteGlobalRef (class_ref);
			}
			this.class_ref = global::System.IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Validate runs first, so the body only runs for a handle of the right type.
		/// </summary>
		public IEsptouchTaskInvoker (global::System.IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that is valid only in the current JNI
			// frame. It is promoted to a global reference so method lookups work on later calls,
			// and the local reference is then freed at once so it does not hold a slot in the
			// local-reference table.
			var cls = global::Android.Runtime.JNIEnv.GetObjectClass (Handle);
			this.class_ref = global::Android.Runtime.JNIEnv.NewGlobalRef (cls);
			global::Android.Runtime.JNIEnv.DeleteLocalRef (cls);
		}
		/// <summary>
		/// Delegate for Java-to-managed calls of isCancelled. It is static, so it is created once
		/// and shared by every instance.
		/// </summary>
		static global::System.Delegate cb_isCancelled;
#pragma warning disable 1591
		/// <summary>
		/// This handler is named in the Register attribute on IsCancelled and in the interface, and
		/// the runtime finds it by that name. A rename must be matched in both places.
		/// </summary>
		static global::System.Delegate GetIsCancelledHandler ()
		{
			if (cb_isCancelled == null)
				cb_isCancelled = JNINativeWrapper.CreateDelegate ((global::System.Func<global::System.IntPtr, global::System.IntPtr, bool>) n_IsCancelled);
			return cb_isCancelled;
		}

		/// <summary>
		/// Entry point for a Java call. It finds the managed object behind native__this without
		/// taking over the JNI reference (DoNotTransfer) and returns its property value as a Java
		/// boolean.
		/// </summary>
		static bool n_IsCancelled (global::System.IntPtr jnienv, global::System.IntPtr native__this)
		{
			global::Com.Melsarel.Iot.Esptouch.IEsptouchTask __this = global::Java.Lang.Object.GetObject<global::Com.Melsarel.Iot.Esptouch.IEsptouchTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsCancelled;
		}
#pragma warning restore 1591

		/// <summary>
		/// Per-instance method ID cache, where zero means it has not been looked up yet.
		/// </summary>
		IntPtr id_isCancelled;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.melsarel.iot.esptouch']/interface[@name='IEsptouchTask']/method[@name='isCancelled' and count(parameter)=0]"
		[Register ("isCancelled", "()Z", "GetIsCancelledHandler")]
		public bool IsCancelled {
			get {
				// The lookup happens only on the first read, using the signature "()Z" (no
				// arguments, boolean result). Later reads reuse the cached ID.
				if (id_isCancelled == IntPtr.Zero)
					id_isCancelled = JNIEnv.GetMethodID (class_ref, "isCancelled", "()Z");
				// Calls the method on the wrapped object's own handle, so the Java implementation
				// decides the result.
				return JNIEnv.CallBooleanMethod  (((global::Java.Lang.Object) this).Handle, id_isCancelled);
			}
		}

		/// <summary>
		/// Delegate for Java-to-managed calls of executeForResult. It is created once and shared.
		/// </summary>
		static global::System.Delegate cb_executeForResult;
#pragma warning disable 1591
		static global::System.Delegate GetExecuteForResultHandler ()
		{
			if (cb_executeForResult == null)
				cb_executeForResult = JNINativeWrapper.CreateDelegate ((global::System.Func<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr>) n_ExecuteForResult);
			return cb_executeForResult;
		}

		/// <summary>
		/// Runs when Java calls executeForResult on a managed implementation. The managed result is
		/// returned to Java as a new local JNI handle.
		/// </summary>
		static global::System.IntPtr n_ExecuteForResult (global::System.IntPtr jnienv, global::System.IntPtr native__this)
		{
			global::Com.Melsarel.Iot.Esptouch.IEsptouchTask __this = global::Java.Lang.Object.GetObject<global::Com.Melsarel.Iot.Esptouch.IEsptouchTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ExecuteForResult ());
		}
#pragma warning restore 1591

		IntPtr id_executeForResult;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.melsarel.iot.esptouch']/interface[@name='IEsptouchTask']/method[@name='executeForResult' and count(parameter)=0]"
		[Register ("executeForResult", "()Lcom/melsarel/iot/esptouch/IEsptouchResult;", "GetExecuteForResultHandler")]
		public global::Com.Melsarel.Iot.Esptouch.IEsptouchResult ExecuteForResult ()
		{
			// Looks up the ID on the first call only. The signature says no arguments and an
			// IEsptouchResult return value.
			if (id_executeForResult == IntPtr.Zero)
				id_executeForResult = JNIEnv.GetMethodID (class_ref, "executeForResult", "()Lcom/melsarel/iot/esptouch/IEsptouchResult;");
			// CallObjectMethod returns a local reference. TransferLocalRef hands it to the
			// resulting peer, so this method does not delete it itself.
			return global::Java.Lang.Object.GetObject<global::Com.Melsarel.Iot.Esptouch.IEsptouchResult> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_executeForResult), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Delegate for Java-to-managed calls of executeForResults with one int argument. The _I
		/// suffix keeps its name apart from other overloads.
		/// </summary>
		static global::System.Delegate cb_executeForResults_I;
#pragma warning disable 1591
		static global::System.Delegate GetExecuteForResults_IHandler ()
		{
			if (cb_executeForResults_I == null)
				cb_executeForResults_I = JNINativeWrapper.CreateDelegate ((global::System.Func<global::System.IntPtr, global::System.IntPtr, int, global::System.IntPtr>) n_ExecuteForResults_I);
			return cb_executeForResults_I;
		}

		/// <summary>
		/// The int arrives directly as p0. The managed list is converted into a java.util.List
		/// handle for the Java caller.
		/// </summary>
		static global::System.IntPtr n_ExecuteForResults_I (global::System.IntPtr jnienv, global::System.IntPtr native__this, int p0)
		{
			global::Com.Melsarel.Iot.Esptouch.IEsptouchTask __this = global::Java.Lang.Object.GetObject<global::Com.Melsarel.Iot.Esptouch.IEsptouchTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JavaList<global::Com.Melsarel.Iot.Esptouch.IEsptouchResult>.ToLocalJniHandle (__this.ExecuteForResults (p0));
		}
#pragma warning restore 1591

		/// <summary>
		/// Cached ID for the "(I)Ljava/util/List;" overload, which takes an int and returns a Java
		/// list.
		/// </summary>
		IntPtr id_executeForResults_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.melsarel.iot.esptouch']/interface[@name='IEsptouchTask']/method[@name='executeForResults' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("executeForResults", "(I)Ljava/util/List;", "GetExecuteForResults_IHandler")]
		public unsafe global::System.Collections.Generic.IList<global::Com.Melsarel.Iot.Esptouch.IEsptouchResult> ExecuteForResults (int p0)
		{
			if (id_executeForResults_I == IntPtr.Zero)
				id_executeForResults_I = JNIEnv.GetMethodID (class_ref, "executeForResults", "(I)Ljava/util/List;");
			// The one-element argument array lives on the stack and is only valid during the call
			// below, which is why the method is unsafe.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// The returned local list reference is wrapped as a JavaList of results, and
			// TransferLocalRef passes ownership of that reference to the wrapper.
			return global::Android.Runtime.JavaList<global::Com.Melsarel.Iot.Esptouch.IEsptouchResult>.FromJniHandle (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_executeForResults_I, __args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Delegate for Java-to-managed calls of interrupt, with no arguments and no result.
		/// </summary>
		static global::System.Delegate cb_interrupt;
#pragma warning disable 1591
		static global::System.Delegate GetInterruptHandler ()
		{
			if (cb_interrupt == null)
				cb_interrupt = JNINativeWrapper.CreateDelegate ((global::System.Action<global::System.IntPtr, global::System.IntPtr>) n_Interrupt);
			return cb_interrupt;
		}

		/// <summary>
		/// Forwards a Java call of interrupt to the managed implementation found for native__this.
		/// </summary>
		static void n_Interrupt (global::System.IntPtr jnienv, global::System.IntPtr native__this)
		{
			global::Com.Melsarel.Iot.Esptouch.IEsptouchTask __this = global::Java.Lang.Object.GetObject<global::Com.Melsarel.Iot.Esptouch.IEsptouchTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Interrupt ();
		}
#pragma warning restore 1591

		IntPtr id_interrupt;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.melsarel.iot.esptouch']/interface[@name='IEsptouchTask']/method[@name='interrupt' and count(parameter)=0]"
		[Register ("interrupt", "()V", "GetInterruptHandler")]
		public void Interrupt ()
		{
			// The "()V" signature means no arguments and a void result, so nothing comes back from
			// the call.
			if (id_interrupt == IntPtr.Zero)
				id_interrupt = JNIEnv.GetMethodID (class_ref, "interrupt", "()V");
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_interrupt);
		}

		/// <summary>
		/// The field name carries the Java parameter type, which keeps it distinct if another
		/// setEsptouchListener overload is ever bound.
		/// </summary>
		static global::System.Delegate cb_setEsptouchListener_Lcom_melsarel_iot_esptouch_IEsptouchListener_;
#pragma warning disable 1591
		static global::System.Delegate GetSetEsptouchListener_Lcom_melsarel_iot_esptouch_IEsptouchListener_Handler ()
		{
			if (cb_setEsptouchListener_Lcom_melsarel_iot_esptouch_IEsptouchListener_ == null)
				cb_setEsptouchListener_Lcom_melsarel_iot_esptouch_IEsptouchListener_ = JNINativeWrapper.CreateDelegate ((global::System.Action<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr>) n_SetEsptouchListener_Lcom_melsarel_iot_esptouch_IEsptouchListener_);
			return cb_setEsptouchListener_Lcom_melsarel_iot_esptouch_IEsptouchListener_;
		}

		/// <summary>
		/// Both handles are wrapped with DoNotTransfer, so the Java side keeps ownership of the
		/// task reference and the listener reference.
		/// </summary>
		static void n_SetEsptouchListener_Lcom_melsarel_iot_esptouch_IEsptouchListener_ (global::System.IntPtr jnienv, global::System.IntPtr native__this, global::System.IntPtr native_p0)
		{
			global::Com.Melsarel.Iot.Esptouch.IEsptouchTask __this = global::Java.Lang.Object.GetObject<global::Com.Melsarel.Iot.Esptouch.IEsptouchTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Melsarel.Iot.Esptouch.IEsptouchListener p0 = global::Java.Lang.Object.GetObject<global::Com.Melsarel.Iot.Esptouch.IEsptouchListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetEsptouchListener (p0);
		}
#pragma warning restore 1591

		IntPtr id_setEsptouchListener_Lcom_melsarel_iot_esptouch_IEsptouchListener_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.melsarel.iot.esptouch']/interface[@name='IEsptouchTask']/method[@name='setEsptouchListener' and count(parameter)=1 and parameter[1][@type='com.melsarel.iot.esptouch.IEsptouchListener']]"
		[Register ("setEsptouchListener", "(Lcom/melsarel/iot/esptouch/IEsptouchListener;)V", "GetSetEsptouchListener_Lcom_melsarel_iot_esptouch_IEsptouchListener_Handler")]
		public unsafe void SetEsptouchListener (global::Com.Melsarel.Iot.Esptouch.IEsptouchListener p0)
		{
			// Looks up the ID on the first call only, with the single listener parameter in the
			// signature.
			if (id_setEsptouchListener_Lcom_melsarel_iot_esptouch_IEsptouchListener_ == IntPtr.Zero)
				id_setEsptouchListener_Lcom_melsarel_iot_esptouch_IEsptouchListener_ = JNIEnv.GetMethodID (class_ref, "setEsptouchListener", "(Lcom/melsarel/iot/esptouch/IEsptouchListener;)V");
			JValue* __args = stackalloc JValue [1];
			// A null listener is passed as a zero handle, which JNI sees as Java null. Any
			// non-null listener must derive from Java.Lang.Object, or this cast throws
			// InvalidCastException.
			__args [0] = new JValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_setEsptouchListener_Lcom_melsarel_iot_esptouch_IEsptouchListener_, __args);
		}

		static global::System.Delegate cb_setPackageBroadcast_Z;
#pragma warning disable 1591
		static global::System.Delegate GetSetPackageBroadcast_ZHandler ()
		{
			if (cb_setPackageBroadcast_Z == null)
				cb_setPackageBroadcast_Z = JNINativeWrapper.CreateDelegate ((global::System.Action<global::System.IntPtr, global::System.IntPtr, bool>) n_SetPackageBroadcast_Z);
			return cb_setPackageBroadcast_Z;
		}

		/// <summary>
		/// The Java boolean arrives as a C# bool and is passed through unchanged.
		/// </summary>
		static void n_SetPackageBroadcast_Z (global::System.IntPtr jnienv, global::System.IntPtr native__this, bool p0)
		{
			global::Com.Melsarel.Iot.Esptouch.IEsptouchTask __this = global::Java.Lang.Object.GetObject<global::Com.Melsarel.Iot.Esptouch.IEsptouchTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetPackageBroadcast (p0);
		}
#pragma warning restore 1591

		IntPtr id_setPackageBroadcast_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.melsarel.iot.esptouch']/interface[@name='IEsptouchTask']/method[@name='setPackageBroadcast' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setPackageBroadcast", "(Z)V", "GetSetPackageBroadcast_ZHandler")]
		public unsafe void SetPackageBroadcast (bool p0)
		{
			// The "(Z)V" signature takes one boolean and returns nothing.
			if (id_setPackageBroadcast_Z == IntPtr.Zero)
				id_setPackageBroadcast_Z = JNIEnv.GetMethodID (class_ref, "setPackageBroadcast", "(Z)V");
			JValue* __args = stackalloc JValue [1];
			// The bool is wrapped in a JValue, which carries it as a Java boolean.
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_setPackageBroadcast_Z, __args);
		}

	}

	/// <java-name>
	/// com/melsarel/iot/esptouch/IEsptouchListener
	/// </java-name>
	[global::Android.Runtime.Register ("com/melsarel/iot/esptouch/IEsptouchListener", "", "Com.Melsarel.Iot.Esptouch.IEsptouchListenerInvoker")]
	public interface IEsptouchListener : global::Java.Lang.IObject {

		/// <java-name>
		/// onEsptouchResultAdded
		/// </java-name>
		[global::Android.Runtime.Register ("onEsptouchResultAdded", "(Lcom/melsarel/iot/esptouch/IEsptouchResult;)V", "GetOnEsptouchResultAdded_Lcom_melsarel_iot_esptouch_IEsptouchResult_Handler:Com.Melsarel.Iot.Esptouch.IEsptouchListenerInvoker, ESPTouch.Xamarin.Android")]
		void OnEsptouchResultAdded (global::Com.Melsarel.Iot.Esptouch.IEsptouchResult p0);

	}
	/// <summary>
	/// <para>IEsptouchResult represents the result of one successful connection. The information includes the BSSID of device and InetAddress of device. </para>
	/// </summary>
	/// <java-name>
	/// com/melsarel/iot/esptouch/IEsptouchResult
	/// </java-name>
	[global::Android.Runtime.Register ("com/melsarel/iot/esptouch/IEsptouchResult", "", "Com.Melsarel.Iot.Esptouch.IEsptouchResultInvoker")]
	public interface IEsptouchResult : global::Java.Lang.IObject {

		/// <summary>
		/// <para>@return the bssid of device </para>
		/// </summary>
		/// <java-name>
		/// getBssid
		/// </java-name>
		string Bssid {
			// The third Register argument gives the handler method, the invoker type and the
			// assembly "ESPTouch.Xamarin.Android", and the runtime resolves all three by name.
			// Renaming any of them must be matched here.
			[global::Android.Runtime.Register ("getBssid", "()Ljava/lang/String;", "GetGetBssidHandler:Com.Melsarel.Iot.Esptouch.IEsptouchResultInvoker, ESPTouch.Xamarin.Android")]
			get;
		}

		/// <summary>
		/// <para>@return the connected device's InetAddress </para>
		/// </summary>
		/// <java-name>
		/// getInetAddress
		/// </java-name>
		global::Java.Net.InetAddress InetAddress {
			// Returns a Java InetAddress peer, not a .NET address type. Callers must convert it
			// themselves if they need one.
			[global::Android.Runtime.Register ("getInetAddress", "()Ljava/net/InetAddress;", "GetGetInetAddressHandler:Com.Melsarel.Iot.Esptouch.IEsptouchResultInvoker, ESPTouch.Xamarin.Android")]
			get;
		}

		/// <summary>
		/// <para>isCancelled decide whether the result is cancelled or not. If the task is not cancelled and the device result, the result is successful. This method returns false in this case. If the task is cancelled,it would return true.</para>
		/// </summary>
		/// <returns>
		/// <para>true if the task is cancelled and device is not connected, otherwise false </para>
		/// </returns>
		/// <java-name>
		/// isCancelled
		/// </java-name>
		bool IsCancelled {
			// This maps to the same Java name "isCancelled" as the task property below, but the
			// handler is resolved on the result invoker type, so the two bindings stay separate.
			[global::Android.Runtime.Register ("isCancelled", "()Z", "GetIsCancelledHandler:Com.Melsarel.Iot.Esptouch.IEsptouchResultInvoker, ESPTouch.Xamarin.Android")]
			get;
		}

		/// <summary>
		/// <para>@return whether the result is successful</para>
		/// </summary>
		/// <java-name>
		/// isSuc
		/// </java-name>
		bool IsSuc {
			// Maps to the Java method isSuc, which takes no arguments and returns a boolean, as
			// the "()Z" signature shows.
			[global::Android.Runtime.Register ("isSuc", "()Z", "GetIsSucHandler:Com.Melsarel.Iot.Esptouch.IEsptouchResultInvoker, ESPTouch.Xamarin.Android")]
			get;
		}

	}
	/// <summary>
	/// <para>IEsptouchTask defines some interfaces to control the process of ESPTouch. </para>
	/// </summary>
	/// <java-name>
	/// com/melsarel/iot/esptouch/IEsptouchTask
	/// </java-name>
	[global::Android.Runtime.Register ("com/melsarel/iot/esptouch/IEsptouchTask", "", "Com.Melsarel.Iot.Esptouch.IEsptouchTaskInvoker")]
	public interface IEsptouchTask : global::Java.Lang.IObject {

		/// <summary>
		/// <para>Decide whether the task is cancelled.</para>
		/// </summary>
		/// <java-name>
		/// isCancelled
		/// </java-name>
		bool IsCancelled {
			// The handler is resolved on IEsptouchTaskInvoker in this assembly, matching
			// GetIsCancelledHandler defined above.
			[global::Android.Runtime.Register ("isCancelled", "()Z", "GetIsCancelledHandler:Com.Melsarel.Iot.Esptouch.IEsptouchTaskInvoker, ESPTouch.Xamarin.Android")]
			get;
		}

		/// <java-name>
		/// executeForResult
		/// </java-name>
		[global::Android.Runtime.Register ("executeForResult", "()Lcom/melsarel/iot/esptouch/IEsptouchResult;", "GetExecuteForResultHandler:Com.Melsarel.Iot.Esptouch.IEsptouchTaskInvoker, ESPTouch.Xamarin.Android")]
		global::Com.Melsarel.Iot.Esptouch.IEsptouchResult ExecuteForResult ();

		/// <java-name>
		/// executeForResults
		/// </java-name>
		[global::Android.Runtime.Register ("executeForResults", "(I)Ljava/util/List;", "GetExecuteForResults_IHandler:Com.Melsarel.Iot.Esptouch.IEsptouchTaskInvoker, ESPTouch.Xamarin.Android")]
		global::System.Collections.Generic.IList<global::Com.Melsarel.Iot.Esptouch.IEsptouchResult> ExecuteForResults (int p0);

		/// <summary>
		/// <para>Interrupt the task.</para>
		/// </summary>
		/// <java-name>
		/// interrupt
		/// </java-name>
		[global::Android.Runtime.Register ("interrupt", "()V", "GetInterruptHandler:Com.Melsarel.Iot.Esptouch.IEsptouchTaskInvoker, ESPTouch.Xamarin.Android")]
		void Interrupt ();

		/// <summary>
		/// <para>Register a IEsptouchListener to listen ESPTOUCH</para>
		/// </summary>
		/// <java-name>
		/// setEsptouchListener
		/// </java-name>
		[global::Android.Runtime.Register ("setEsptouchListener", "(Lcom/melsarel/iot/esptouch/IEsptouchListener;)V", "GetSetEsptouchListener_Lcom_melsarel_iot_esptouch_IEsptouchListener_Handler:Com.Melsarel.Iot.Esptouch.IEsptouchTaskInvoker, ESPTouch.Xamarin.Android")]
		void SetEsptouchListener (global::Com.Melsarel.Iot.Esptouch.IEsptouchListener p0);

		/// <summary>
		/// <para>set package broadcast type of configuration.</para>
		/// </summary>
		/// <java-name>
		/// setPackageBroadcast
		/// </java-name>
		[global::Android.Runtime.Register ("setPackageBroadcast", "(Z)V", "GetSetPackageBroadcast_ZHandler:Com.Melsarel.Iot.Esptouch.IEsptouchTaskInvoker, ESPTouch.Xamarin.Android")]
		void SetPackageBroadcast (bool p0);

	}
}
