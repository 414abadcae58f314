/*
 * Exposes the Java enum EnumSolveStatus to managed code: twelve constants bound as static
 * properties, each constant's int Value, and three lookups, ValueOf(int), ValueOf(string) and
 * Values. No constant or number is held in C#. Each getter reads a Java static field, Value calls
 * getValue on the wrapped Java object, and the lookups call static Java methods, all through the
 * shared _members table. Every Java reference that comes back is adopted by a managed wrapper that
 * releases its local reference. Because Value and ValueOf(int) both run on the Java side, their
 * agreement is fixed by the Java class, not by anything here.
 */
using System;

using Java.Interop;
using Android.Runtime;
using Java.Lang;

namespace Com.Velbevan.Gnssserver.Gnss.Data.Receiver
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.receiver']/class[@name='EnumSolveStatus']"
	[global::Android.Runtime.Register ("com/velbevan/gnssserver/gnss/data/receiver/EnumSolveStatus", DoNotGenerateAcw=true)]
	public sealed unsafe class EnumSolveStatus : global::Java.Lang.Enum {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.receiver']/class[@name='EnumSolveStatus']/field[@name='SOLVE_STATUS_BASE_RIGHT']"
		[Register ("SOLVE_STATUS_BASE_RIGHT")]
		public static global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumSolveStatus SolveStatusBaseRight {
			// All twelve constant getters share this body; only the field name inside the id
			// string changes from one to the next.
			get {
				// The id is "SOLVE_STATUS_BASE_RIGHT", a dot, then the JNI descriptor
				// "L…/EnumSolveStatus;". JNI needs both parts to find a static field of this
				// enum's own type. A field name that does not exist in Java compiles fine and
				// fails only on the first read.
				const string __id = "SOLVE_STATUS_BASE_RIGHT.Lcom/velbevan/gnssserver/gnss/data/receiver/EnumSolveStatus;";
				// A fresh JNI read on every access; reading the same property twice goes to Java
				// twice.
				var __rm = _members.StaticFields.GetObjectValue (__id);
				// TransferLocalRef passes ownership of the returned local reference to the
				// wrapper; the ! silences nullable analysis and checks nothing.
				return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumSolveStatus> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.receiver']/class[@name='EnumSolveStatus']/field[@name='SOLVE_STATUS_BASE_WRONG']"
		[Register ("SOLVE_STATUS_BASE_WRONG")]
		public static global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumSolveStatus SolveStatusBaseWrong {
			get {
				const string __id = "SOLVE_STATUS_BASE_WRONG.Lcom/velbevan/gnssserver/gnss/data/receiver/EnumSolveStatus;";
				var __rm = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumSolveStatus> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.receiver']/class[@name='EnumSolveStatus']/field[@name='SOLVE_STATUS_COS']"
		[Register ("SOLVE_STATUS_COS")]
		public static global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumSolveStatus SolveStatusCos {
			get {
				// Like the other ids, "SOLVE_STATUS_COS" has to match the Java constant name
				// exactly, including case.
				const string __id = "SOLVE_STATUS_COS.Lcom/velbevan/gnssserver/gnss/data/receiver/EnumSolveStatus;";
				var __rm = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumSolveStatus> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.receiver']/class[@name='EnumSolveStatus']/field[@name='SOLVE_STATUS_DIFF']"
		[Register ("SOLVE_STATUS_DIFF")]
		public static global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumSolveStatus SolveStatusDiff {
			get {
				const string __id = "SOLVE_STATUS_DIFF.Lcom/velbevan/gnssserver/gnss/data/receiver/EnumSolveStatus;";
				var __rm = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumSolveStatus> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.receiver']/class[@name='EnumSolveStatus']/field[@name='SOLVE_STATUS_FIX']"
		[Register ("SOLVE_STATUS_FIX")]
		public static global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumSolveStatus SolveStatusFix {
			get {
				const string __id = "SOLVE_STATUS_FIX.Lcom/velbevan/gnssserver/gnss/data/receiver/EnumSolveStatus;";
				var __rm = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumSolveStatus> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.receiver']/class[@name='EnumSolveStatus']/field[@name='SOLVE_STATUS_FLOAT']"
		[Register ("SOLVE_STATUS_FLOAT")]
		public static global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumSolveStatus SolveStatusFloat {
			get {
				const string __id = "SOLVE_STATUS_FLOAT.Lcom/velbevan/gnssserver/gnss/data/receiver/EnumSolveStatus;";
				var __rm = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumSolveStatus> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.receiver']/class[@name='EnumSolveStatus']/field[@name='SOLVE_STATUS_NONE']"
		[Register ("SOLVE_STATUS_NONE")]
		public static global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumSolveStatus SolveStatusNone {
			get {
				// SOLVE_STATUS_NONE is read like any other constant; nothing in this class gives
				// it special handling.
				const string __id = "SOLVE_STATUS_NONE.Lcom/velbevan/gnssserver/gnss/data/receiver/EnumSolveStatus;";
				var __rm = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumSolveStatus> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.receiver']/class[@name='EnumSolveStatus']/field[@name='SOLVE_STATUS_RTD']"
		[Register ("SOLVE_STATUS_RTD")]
		public static global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumSolveStatus SolveStatusRtd {
			get {
				const string __id = "SOLVE_STATUS_RTD.Lcom/velbevan/gnssserver/gnss/data/receiver/EnumSolveStatus;";
				var __rm = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumSolveStatus> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.receiver']/class[@name='EnumSolveStatus']/field[@name='SOLVE_STATUS_SEARCH_SAT']"
		[Register ("SOLVE_STATUS_SEARCH_SAT")]
		public static global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumSolveStatus SolveStatusSearchSat {
			get {
				const string __id = "SOLVE_STATUS_SEARCH_SAT.Lcom/velbevan/gnssserver/gnss/data/receiver/EnumSolveStatus;";
				var __rm = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumSolveStatus> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.receiver']/class[@name='EnumSolveStatus']/field[@name='SOLVE_STATUS_SINGLE']"
		[Register ("SOLVE_STATUS_SINGLE")]
		public static global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumSolveStatus SolveStatusSingle {
			get {
				const string __id = "SOLVE_STATUS_SINGLE.Lcom/velbevan/gnssserver/gnss/data/receiver/EnumSolveStatus;";
				var __rm = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumSolveStatus> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.receiver']/class[@name='EnumSolveStatus']/field[@name='SOLVE_STATUS_WAAS']"
		[Register ("SOLVE_STATUS_WAAS")]
		public static global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumSolveStatus SolveStatusWaas {
			get {
				// The Java field name and the Register attribute above the property must agree
				// with this id; changing only one of them leaves the others pointing at a
				// different field.
				const string __id = "SOLVE_STATUS_WAAS.Lcom/velbevan/gnssserver/gnss/data/receiver/EnumSolveStatus;";
				var __rm = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumSolveStatus> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.receiver']/class[@name='EnumSolveStatus']/field[@name='SOLVE_STATUS_WIDE']"
		[Register ("SOLVE_STATUS_WIDE")]
		public static global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumSolveStatus SolveStatusWide {
			get {
				const string __id = "SOLVE_STATUS_WIDE.Lcom/velbevan/gnssserver/gnss/data/receiver/EnumSolveStatus;";
				var __rm = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumSolveStatus> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// JNI handle of the Java class, taken from the class lookup cached in _members.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Routes the inherited Java.Lang.Object and Enum members through this class's _members
		/// table.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType give the runtime this binding's Java class and managed
		/// type for its dispatch checks.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// ManagedPeerType is the type that was passed to XAPeerMembers in _members, which is
		/// EnumSolveStatus itself.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Only wraps an existing Java reference, so no new status can be created from managed
		/// code; instances arrive through GetObject or GetArray.
		/// </summary>
		internal EnumSolveStatus (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Value asks Java each time it is read; there is no managed table mapping statuses to
		/// numbers.
		/// </summary>
		public int Value {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.receiver']/class[@name='EnumSolveStatus']/method[@name='getValue' and count(parameter)=0]"
			[Register ("getValue", "()I", "")]
			get {
				// "getValue.()I" names the Java method together with its JNI signature: no
				// parameters, int result.
				const string __id = "getValue.()I";
				try {
					// Dispatches virtually on the Java object behind this wrapper, so the Java
					// class decides which number each status reports.
					var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.receiver']/class[@name='EnumSolveStatus']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("valueOf", "(I)Lcom/velbevan/gnssserver/gnss/data/receiver/EnumSolveStatus;", "")]
		public static unsafe global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumSolveStatus ValueOf (int p0)
		{
			// The int travels as a JNI primitive in a one-slot stack buffer, so no reference needs
			// freeing afterwards. Which status a number selects, and the result for an
			// unrecognized number, is up to the Java method.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				// The "(I)" signature selects the int overload of valueOf over the string one.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(I)Lcom/velbevan/gnssserver/gnss/data/receiver/EnumSolveStatus;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumSolveStatus> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.receiver']/class[@name='EnumSolveStatus']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/velbevan/gnssserver/gnss/data/receiver/EnumSolveStatus;", "")]
		public static unsafe global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumSolveStatus ValueOf (string p0)
		{
			// Creates a Java string from p0; this method owns its local reference.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The buffer slot holds only the handle, so native_p0 has to stay valid until
				// InvokeObjectMethod returns.
				__args [0] = new JniArgumentValue (native_p0);
				// The match is by exact Java constant name: "SOLVE_STATUS_FIX" yields
				// SolveStatusFix, while "Fix" or "SolveStatusFix" matches nothing and the Java
				// exception reaches the caller.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/velbevan/gnssserver/gnss/data/receiver/EnumSolveStatus;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumSolveStatus> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Deleting the reference in finally frees it on both success and failure, so a
				// loop of lookups does not exhaust the JNI local reference table.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.receiver']/class[@name='EnumSolveStatus']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/velbevan/gnssserver/gnss/data/receiver/EnumSolveStatus;", "")]
		public static unsafe global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumSolveStatus[] Values ()
		{
			// The Java enum values() creates a new array on every call, listing constants in their
			// Java declaration order; twelve of them are bound as properties above.
			try {
				// A null argument pointer is passed because values() takes no parameters.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/velbevan/gnssserver/gnss/data/receiver/EnumSolveStatus;", null);
				// GetArray wraps each element in a managed EnumSolveStatus and takes over the
				// array's local reference. The cast turns the plain Array it returns into the
				// typed array.
				return (global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumSolveStatus[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumSolveStatus));
			} finally {
			}
		}

		/// <summary>
		/// The JNI lookup table for this class, keyed by its Java name and managed type. As a
		/// static readonly initializer it is set before any getter or method above first runs.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/velbevan/gnssserver/gnss/data/receiver/EnumSolveStatus", typeof (EnumSolveStatus));
	}
}
