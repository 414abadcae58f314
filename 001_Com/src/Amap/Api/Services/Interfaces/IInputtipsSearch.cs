/*
 * Binds the Java input tips interface. Three RequestInputtips overloads share one Java name and
 * are told apart only by their JNI signatures. An Asyn variant takes no arguments, and the Query
 * property reads and writes the InputtipsQuery through getQuery and setQuery.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Com.Amap.Api.Services.Help;

namespace Com.Amap.Api.Services.Interfaces
{
	[Register ("com/amap/api/services/interfaces/IInputtipsSearch", "", "Com.Amap.Api.Services.Interfaces.IInputtipsSearchInvoker")]
	public partial interface IInputtipsSearch : IJavaObject {
		/// <summary>
		/// Java declares a java.util.ArrayList return, which the binding exposes as
		/// IList&lt;Tip&gt;; this is the only overload that returns a value.
		/// </summary>
		[Register ("requestInputtips", "()Ljava/util/ArrayList;", "GetRequestInputtipsHandler:Com.Amap.Api.Services.Interfaces.IInputtipsSearchInvoker, AMapBinding.Droid")]
		System.Collections.Generic.IList<Tip> RequestInputtips ();

		/// <summary>
		/// This overload shares its Java name with the others, and only the two-String signature
		/// selects it, so the Register signature must stay exact.
		/// </summary>
		[Register ("requestInputtips", "(Ljava/lang/String;Ljava/lang/String;)V", "GetRequestInputtips_Ljava_lang_String_Ljava_lang_String_Handler:Com.Amap.Api.Services.Interfaces.IInputtipsSearchInvoker, AMapBinding.Droid")]
		void RequestInputtips (string p0, string p1);

		[Register ("requestInputtips", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "GetRequestInputtips_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler:Com.Amap.Api.Services.Interfaces.IInputtipsSearchInvoker, AMapBinding.Droid")]
		void RequestInputtips (string p0, string p1, string p2);

		[Register ("requestInputtipsAsyn", "()V", "GetRequestInputtipsAsynHandler:Com.Amap.Api.Services.Interfaces.IInputtipsSearchInvoker, AMapBinding.Droid")]
		void RequestInputtipsAsyn ();

		[Register ("setInputtipsListener", "(Lcom/amap/api/services/help/Inputtips$InputtipsListener;)V", "GetSetInputtipsListener_Lcom_amap_api_services_help_Inputtips_InputtipsListener_Handler:Com.Amap.Api.Services.Interfaces.IInputtipsSearchInvoker, AMapBinding.Droid")]
		void SetInputtipsListener (InputtipsHelper.IInputtipsListener p0);

		/// <summary>
		/// Both accessors carry Register, unlike the getter-only properties of ITileProvider, so
		/// reading maps to getQuery and assigning maps to setQuery.
		/// </summary>
		InputtipsQuery Query
		{
			[Register ("getQuery", "()Lcom/amap/api/services/help/InputtipsQuery;", "GetGetQueryHandler:Com.Amap.Api.Services.Interfaces.IInputtipsSearchInvoker, AMapBinding.Droid")]
			get;
			[Register ("setQuery", "(Lcom/amap/api/services/help/InputtipsQuery;)V", "GetSetQuery_Lcom_amap_api_services_help_InputtipsQuery_Handler:Com.Amap.Api.Services.Interfaces.IInputtipsSearchInvoker, AMapBinding.Droid")]
			set;
		}
	}
}
