/*
 * Binds a Java fragment delegate whose members match Android Fragment callbacks: OnInflate,
 * OnCreate, OnCreateView, OnResume, OnPause, OnSaveInstanceState, OnLowMemory, OnDestroyView and
 * OnDestroy. Alongside them sit SetContext, SetOptions, SetVisibility, LoadWorldVectorMap and the
 * read-only IsReady and Map properties. Each member carries a Register attribute giving the Java
 * name, the JNI signature and a connector that names a handler on IMapFragmentDelegateInvoker in
 * the AMapBinding.Droid assembly. The interface itself declares no order of calls. OnCreate and
 * OnSaveInstanceState take an Android Bundle, and OnCreateView returns an Android View built from
 * the given inflater and container.
 */
using Android.Runtime;

namespace Com.Renlera.Amap.Mapcore.Interfaces {
    // Metadata.xml XPath interface reference: path="/api/package[@name='com.renlera.amap.mapcore.interfaces']/interface[@name='IMapFragmentDelegate']"
    [Register ("com/renlera/amap/mapcore/interfaces/IMapFragmentDelegate", "", "Com.Renlera.Amap.Mapcore.Interfaces.IMapFragmentDelegateInvoker")]
    public interface IMapFragmentDelegate : global::Android.Runtime.IJavaObject {

        // Metadata.xml XPath method reference: path="/api/package[@name='com.renlera.amap.mapcore.interfaces']/interface[@name='IMapFragmentDelegate']/method[@name='isReady' and count(parameter)=0]"
        bool IsReady {
            // Read-only bool: isReady has the signature "()Z", meaning no arguments and a boolean
            // result, and no setter is registered, so the property cannot be assigned from C#. The
            // connector names GetIsReadyHandler on IMapFragmentDelegateInvoker, and that name is
            // resolved at run time. A renamed or mistyped handler therefore fails only when Java
            // calls into a managed implementation, not when the project builds.
            [Register ("isReady", "()Z", "GetIsReadyHandler:Com.Renlera.Amap.Mapcore.Interfaces.IMapFragmentDelegateInvoker, AMapBinding.Droid")] get;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.renlera.amap.mapcore.interfaces']/interface[@name='IMapFragmentDelegate']/method[@name='getMap' and count(parameter)=0]"
        global::Com.Renlera.Amap.Mapcore.Interfaces.IAMap Map {
            // The getter takes no arguments, and its JNI return type is the Java interface
            // com/renlera/amap/mapcore/interfaces/IAMap, which the binding exposes as the managed
            // IAMap. Callers reach the map only through IAMap's own members. Only a get accessor
            // is registered. IsReady and Map are separate members, and nothing in this interface
            // ties one to the other.
            [Register ("getMap", "()Lcom/renlera/amap/mapcore/interfaces/IAMap;", "GetGetMapHandler:Com.Renlera.Amap.Mapcore.Interfaces.IMapFragmentDelegateInvoker, AMapBinding.Droid")] get;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.renlera.amap.mapcore.interfaces']/interface[@name='IMapFragmentDelegate']/method[@name='loadWorldVectorMap' and count(parameter)=1 and parameter[1][@type='boolean']]"
        [Register ("loadWorldVectorMap", "(Z)V", "GetLoadWorldVectorMap_ZHandler:Com.Renlera.Amap.Mapcore.Interfaces.IMapFragmentDelegateInvoker, AMapBinding.Droid")]
        void LoadWorldVectorMap (bool p0);

        // Metadata.xml XPath method reference: path="/api/package[@name='com.renlera.amap.mapcore.interfaces']/interface[@name='IMapFragmentDelegate']/method[@name='onCreate' and count(parameter)=1 and parameter[1][@type='android.os.Bundle']]"
        [Register ("onCreate", "(Landroid/os/Bundle;)V", "GetOnCreate_Landroid_os_Bundle_Handler:Com.Renlera.Amap.Mapcore.Interfaces.IMapFragmentDelegateInvoker, AMapBinding.Droid")]
        void OnCreate (global::Android.OS.Bundle p0);

        // Metadata.xml XPath method reference: path="/api/package[@name='com.renlera.amap.mapcore.interfaces']/interface[@name='IMapFragmentDelegate']/method[@name='onCreateView' and count(parameter)=3 and parameter[1][@type='android.view.LayoutInflater'] and parameter[2][@type='android.view.ViewGroup'] and parameter[3][@type='android.os.Bundle']]"
        [Register ("onCreateView", "(Landroid/view/LayoutInflater;Landroid/view/ViewGroup;Landroid/os/Bundle;)Landroid/view/View;", "GetOnCreateView_Landroid_view_LayoutInflater_Landroid_view_ViewGroup_Landroid_os_Bundle_Handler:Com.Renlera.Amap.Mapcore.Interfaces.IMapFragmentDelegateInvoker, AMapBinding.Droid")]
        global::Android.Views.View OnCreateView (global::Android.Views.LayoutInflater p0, global::Android.Views.ViewGroup p1, global::Android.OS.Bundle p2);

        // Metadata.xml XPath method reference: path="/api/package[@name='com.renlera.amap.mapcore.interfaces']/interface[@name='IMapFragmentDelegate']/method[@name='onDestroy' and count(parameter)=0]"
        [Register ("onDestroy", "()V", "GetOnDestroyHandler:Com.Renlera.Amap.Mapcore.Interfaces.IMapFragmentDelegateInvoker, AMapBinding.Droid")]
        void OnDestroy ();

        // Metadata.xml XPath method reference: path="/api/package[@name='com.renlera.amap.mapcore.interfaces']/interface[@name='IMapFragmentDelegate']/method[@name='onDestroyView' and count(parameter)=0]"
        [Register ("onDestroyView", "()V", "GetOnDestroyViewHandler:Com.Renlera.Amap.Mapcore.Interfaces.IMapFragmentDelegateInvoker, AMapBinding.Droid")]
        void OnDestroyView ();

        // Metadata.xml XPath method reference: path="/api/package[@name='com.renlera.amap.mapcore.interfaces']/interface[@name='IMapFragmentDelegate']/method[@name='onInflate' and count(parameter)=3 and parameter[1][@type='android.app.Activity'] and parameter[2][@type='com.amap.api.maps.AMapOptions'] and parameter[3][@type='android.os.Bundle']]"
        [Register ("onInflate", "(Landroid/app/Activity;Lcom/amap/api/maps/AMapOptions;Landroid/os/Bundle;)V", "GetOnInflate_Landroid_app_Activity_Lcom_amap_api_maps_AMapOptions_Landroid_os_Bundle_Handler:Com.Renlera.Amap.Mapcore.Interfaces.IMapFragmentDelegateInvoker, AMapBinding.Droid")]
        void OnInflate (global::Android.App.Activity p0, global::Com.Amap.Api.Maps.AMapOptions p1, global::Android.OS.Bundle p2);

        // Metadata.xml XPath method reference: path="/api/package[@name='com.renlera.amap.mapcore.interfaces']/interface[@name='IMapFragmentDelegate']/method[@name='onLowMemory' and count(parameter)=0]"
        [Register ("onLowMemory", "()V", "GetOnLowMemoryHandler:Com.Renlera.Amap.Mapcore.Interfaces.IMapFragmentDelegateInvoker, AMapBinding.Droid")]
        void OnLowMemory ();

        // Metadata.xml XPath method reference: path="/api/package[@name='com.renlera.amap.mapcore.interfaces']/interface[@name='IMapFragmentDelegate']/method[@name='onPause' and count(parameter)=0]"
        [Register ("onPause", "()V", "GetOnPauseHandler:Com.Renlera.Amap.Mapcore.Interfaces.IMapFragmentDelegateInvoker, AMapBinding.Droid")]
        void OnPause ();

        // Metadata.xml XPath method reference: path="/api/package[@name='com.renlera.amap.mapcore.interfaces']/interface[@name='IMapFragmentDelegate']/method[@name='onResume' and count(parameter)=0]"
        [Register ("onResume", "()V", "GetOnResumeHandler:Com.Renlera.Amap.Mapcore.Interfaces.IMapFragmentDelegateInvoker, AMapBinding.Droid")]
        void OnResume ();

        // Metadata.xml XPath method reference: path="/api/package[@name='com.renlera.amap.mapcore.interfaces']/interface[@name='IMapFragmentDelegate']/method[@name='onSaveInstanceState' and count(parameter)=1 and parameter[1][@type='android.os.Bundle']]"
        [Register ("onSaveInstanceState", "(Landroid/os/Bundle;)V", "GetOnSaveInstanceState_Landroid_os_Bundle_Handler:Com.Renlera.Amap.Mapcore.Interfaces.IMapFragmentDelegateInvoker, AMapBinding.Droid")]
        void OnSaveInstanceState (global::Android.OS.Bundle p0);

        // Metadata.xml XPath method reference: path="/api/package[@name='com.renlera.amap.mapcore.interfaces']/interface[@name='IMapFragmentDelegate']/method[@name='setContext' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
        [Register ("setContext", "(Landroid/content/Context;)V", "GetSetContext_Landroid_content_Context_Handler:Com.Renlera.Amap.Mapcore.Interfaces.IMapFragmentDelegateInvoker, AMapBinding.Droid")]
        void SetContext (global::Android.Content.Context p0);

        // Metadata.xml XPath method reference: path="/api/package[@name='com.renlera.amap.mapcore.interfaces']/interface[@name='IMapFragmentDelegate']/method[@name='setOptions' and count(parameter)=1 and parameter[1][@type='com.amap.api.maps.AMapOptions']]"
        [Register ("setOptions", "(Lcom/amap/api/maps/AMapOptions;)V", "GetSetOptions_Lcom_amap_api_maps_AMapOptions_Handler:Com.Renlera.Amap.Mapcore.Interfaces.IMapFragmentDelegateInvoker, AMapBinding.Droid")]
        void SetOptions (global::Com.Amap.Api.Maps.AMapOptions p0);

        // Metadata.xml XPath method reference: path="/api/package[@name='com.renlera.amap.mapcore.interfaces']/interface[@name='IMapFragmentDelegate']/method[@name='setVisibility' and count(parameter)=1 and parameter[1][@type='int']]"
        [Register ("setVisibility", "(I)V", "GetSetVisibility_IHandler:Com.Renlera.Amap.Mapcore.Interfaces.IMapFragmentDelegateInvoker, AMapBinding.Droid")]
        void SetVisibility (int p0);

    }
}
