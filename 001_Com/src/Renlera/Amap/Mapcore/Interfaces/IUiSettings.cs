/*
 * Binds a Java UI-settings object. Fourteen properties, two int and twelve bool, each pair a Java
 * get or is getter with a set setter, so every one of them is both readable and writable from C#.
 * Six members stay methods. GetLogoMarginRate and SetLogoMarginRate take an int selector, so they
 * cannot form a property. SetLogoBottomMargin, SetLogoLeftMargin and SetAllGesturesEnabled have no
 * matching getter. RequestRefreshLogo takes nothing and returns nothing. Every member's connector
 * names a handler on IUiSettingsInvoker.
 */
using Android.Runtime;

namespace Com.Renlera.Amap.Mapcore.Interfaces {
    // Metadata.xml XPath interface reference: path="/api/package[@name='com.renlera.amap.mapcore.interfaces']/interface[@name='IUiSettings']"
    [Register ("com/renlera/amap/mapcore/interfaces/IUiSettings", "", "Com.Renlera.Amap.Mapcore.Interfaces.IUiSettingsInvoker")]
    public interface IUiSettings : global::Android.Runtime.IJavaObject {

        // Metadata.xml XPath method reference: path="/api/package[@name='com.renlera.amap.mapcore.interfaces']/interface[@name='IUiSettings']/method[@name='getLogoMarginRate' and count(parameter)=1 and parameter[1][@type='int']]"
        [Register ("getLogoMarginRate", "(I)F", "GetGetLogoMarginRate_IHandler:Com.Renlera.Amap.Mapcore.Interfaces.IUiSettingsInvoker, AMapBinding.Droid")]
        float GetLogoMarginRate (int p0);

        // Metadata.xml XPath method reference: path="/api/package[@name='com.renlera.amap.mapcore.interfaces']/interface[@name='IUiSettings']/method[@name='getLogoPosition' and count(parameter)=0]"
        int LogoPosition {
            // getLogoPosition "()I" returns an int; the interface puts no range on it, so which
            // values are meaningful depends on the implementation.
            [Register ("getLogoPosition", "()I", "GetGetLogoPositionHandler:Com.Renlera.Amap.Mapcore.Interfaces.IUiSettingsInvoker, AMapBinding.Droid")] get;
            // setLogoPosition "(I)V" passes the assigned int to Java; the _I suffix in the handler
            // name follows that int parameter.
            [Register ("setLogoPosition", "(I)V", "GetSetLogoPosition_IHandler:Com.Renlera.Amap.Mapcore.Interfaces.IUiSettingsInvoker, AMapBinding.Droid")] set;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.renlera.amap.mapcore.interfaces']/interface[@name='IUiSettings']/method[@name='getZoomPosition' and count(parameter)=0]"
        int ZoomPosition {
            // Same int get and set shape as LogoPosition, but a separate property with its own
            // Java methods.
            [Register ("getZoomPosition", "()I", "GetGetZoomPositionHandler:Com.Renlera.Amap.Mapcore.Interfaces.IUiSettingsInvoker, AMapBinding.Droid")] get;
            // Assigning ZoomPosition calls setZoomPosition and does not touch LogoPosition.
            [Register ("setZoomPosition", "(I)V", "GetSetZoomPosition_IHandler:Com.Renlera.Amap.Mapcore.Interfaces.IUiSettingsInvoker, AMapBinding.Droid")] set;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.renlera.amap.mapcore.interfaces']/interface[@name='IUiSettings']/method[@name='isCompassEnabled' and count(parameter)=0]"
        bool CompassEnabled {
            // The C# name drops the is prefix of isCompassEnabled "()Z", so reading CompassEnabled
            // calls that Java method.
            [Register ("isCompassEnabled", "()Z", "GetIsCompassEnabledHandler:Com.Renlera.Amap.Mapcore.Interfaces.IUiSettingsInvoker, AMapBinding.Droid")] get;
            // Assignment calls setCompassEnabled "(Z)V"; handler names for boolean setters end in
            // _Z.
            [Register ("setCompassEnabled", "(Z)V", "GetSetCompassEnabled_ZHandler:Com.Renlera.Amap.Mapcore.Interfaces.IUiSettingsInvoker, AMapBinding.Droid")] set;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.renlera.amap.mapcore.interfaces']/interface[@name='IUiSettings']/method[@name='isGestureScaleByMapCenter' and count(parameter)=0]"
        bool GestureScaleByMapCenter {
            // Boolean getter with the is prefix; like every property here, it also has a
            // registered setter.
            [Register ("isGestureScaleByMapCenter", "()Z", "GetIsGestureScaleByMapCenterHandler:Com.Renlera.Amap.Mapcore.Interfaces.IUiSettingsInvoker, AMapBinding.Droid")] get;
            // Writes go to setGestureScaleByMapCenter with a single boolean argument.
            [Register ("setGestureScaleByMapCenter", "(Z)V", "GetSetGestureScaleByMapCenter_ZHandler:Com.Renlera.Amap.Mapcore.Interfaces.IUiSettingsInvoker, AMapBinding.Droid")] set;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.renlera.amap.mapcore.interfaces']/interface[@name='IUiSettings']/method[@name='isIndoorSwitchEnabled' and count(parameter)=0]"
        bool IndoorSwitchEnabled {
            // isIndoorSwitchEnabled "()Z" backs the read side of IndoorSwitchEnabled.
            [Register ("isIndoorSwitchEnabled", "()Z", "GetIsIndoorSwitchEnabledHandler:Com.Renlera.Amap.Mapcore.Interfaces.IUiSettingsInvoker, AMapBinding.Droid")] get;
            // The setter passes the bool to setIndoorSwitchEnabled.
            [Register ("setIndoorSwitchEnabled", "(Z)V", "GetSetIndoorSwitchEnabled_ZHandler:Com.Renlera.Amap.Mapcore.Interfaces.IUiSettingsInvoker, AMapBinding.Droid")] set;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.renlera.amap.mapcore.interfaces']/interface[@name='IUiSettings']/method[@name='isLogoEnable' and count(parameter)=0]"
        bool LogoEnable {
            // The Java name uses Enable rather than Enabled; the C# property keeps it as
            // LogoEnable.
            [Register ("isLogoEnable", "()Z", "GetIsLogoEnableHandler:Com.Renlera.Amap.Mapcore.Interfaces.IUiSettingsInvoker, AMapBinding.Droid")] get;
            // setLogoEnable "(Z)V" is the write side.
            [Register ("setLogoEnable", "(Z)V", "GetSetLogoEnable_ZHandler:Com.Renlera.Amap.Mapcore.Interfaces.IUiSettingsInvoker, AMapBinding.Droid")] set;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.renlera.amap.mapcore.interfaces']/interface[@name='IUiSettings']/method[@name='isMyLocationButtonEnabled' and count(parameter)=0]"
        bool MyLocationButtonEnabled {
            // isMyLocationButtonEnabled backs the read side.
            [Register ("isMyLocationButtonEnabled", "()Z", "GetIsMyLocationButtonEnabledHandler:Com.Renlera.Amap.Mapcore.Interfaces.IUiSettingsInvoker, AMapBinding.Droid")] get;
            // setMyLocationButtonEnabled backs the write side.
            [Register ("setMyLocationButtonEnabled", "(Z)V", "GetSetMyLocationButtonEnabled_ZHandler:Com.Renlera.Amap.Mapcore.Interfaces.IUiSettingsInvoker, AMapBinding.Droid")] set;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.renlera.amap.mapcore.interfaces']/interface[@name='IUiSettings']/method[@name='isRotateGesturesEnabled' and count(parameter)=0]"
        bool RotateGesturesEnabled {
            // This is one of the four gesture toggles, along with Scroll, Tilt and Zoom; each has
            // its own getter and setter.
            [Register ("isRotateGesturesEnabled", "()Z", "GetIsRotateGesturesEnabledHandler:Com.Renlera.Amap.Mapcore.Interfaces.IUiSettingsInvoker, AMapBinding.Droid")] get;
            // Setting this property calls only setRotateGesturesEnabled; SetAllGesturesEnabled is
            // a separate Java method.
            [Register ("setRotateGesturesEnabled", "(Z)V", "GetSetRotateGesturesEnabled_ZHandler:Com.Renlera.Amap.Mapcore.Interfaces.IUiSettingsInvoker, AMapBinding.Droid")] set;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.renlera.amap.mapcore.interfaces']/interface[@name='IUiSettings']/method[@name='isScaleControlsEnabled' and count(parameter)=0]"
        bool ScaleControlsEnabled {
            // Boolean property for the scale controls, read through isScaleControlsEnabled.
            [Register ("isScaleControlsEnabled", "()Z", "GetIsScaleControlsEnabledHandler:Com.Renlera.Amap.Mapcore.Interfaces.IUiSettingsInvoker, AMapBinding.Droid")] get;
            // Written through setScaleControlsEnabled.
            [Register ("setScaleControlsEnabled", "(Z)V", "GetSetScaleControlsEnabled_ZHandler:Com.Renlera.Amap.Mapcore.Interfaces.IUiSettingsInvoker, AMapBinding.Droid")] set;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.renlera.amap.mapcore.interfaces']/interface[@name='IUiSettings']/method[@name='isScrollGesturesEnabled' and count(parameter)=0]"
        bool ScrollGesturesEnabled {
            // isScrollGesturesEnabled "()Z".
            [Register ("isScrollGesturesEnabled", "()Z", "GetIsScrollGesturesEnabledHandler:Com.Renlera.Amap.Mapcore.Interfaces.IUiSettingsInvoker, AMapBinding.Droid")] get;
            // setScrollGesturesEnabled "(Z)V".
            [Register ("setScrollGesturesEnabled", "(Z)V", "GetSetScrollGesturesEnabled_ZHandler:Com.Renlera.Amap.Mapcore.Interfaces.IUiSettingsInvoker, AMapBinding.Droid")] set;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.renlera.amap.mapcore.interfaces']/interface[@name='IUiSettings']/method[@name='isTiltGesturesEnabled' and count(parameter)=0]"
        bool TiltGesturesEnabled {
            // Tilt gesture toggle, read through isTiltGesturesEnabled.
            [Register ("isTiltGesturesEnabled", "()Z", "GetIsTiltGesturesEnabledHandler:Com.Renlera.Amap.Mapcore.Interfaces.IUiSettingsInvoker, AMapBinding.Droid")] get;
            // Written through setTiltGesturesEnabled.
            [Register ("setTiltGesturesEnabled", "(Z)V", "GetSetTiltGesturesEnabled_ZHandler:Com.Renlera.Amap.Mapcore.Interfaces.IUiSettingsInvoker, AMapBinding.Droid")] set;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.renlera.amap.mapcore.interfaces']/interface[@name='IUiSettings']/method[@name='isZoomControlsEnabled' and count(parameter)=0]"
        bool ZoomControlsEnabled {
            // The zoom controls toggle is a different property from ZoomGesturesEnabled below,
            // with different Java methods.
            [Register ("isZoomControlsEnabled", "()Z", "GetIsZoomControlsEnabledHandler:Com.Renlera.Amap.Mapcore.Interfaces.IUiSettingsInvoker, AMapBinding.Droid")] get;
            // setZoomControlsEnabled "(Z)V".
            [Register ("setZoomControlsEnabled", "(Z)V", "GetSetZoomControlsEnabled_ZHandler:Com.Renlera.Amap.Mapcore.Interfaces.IUiSettingsInvoker, AMapBinding.Droid")] set;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.renlera.amap.mapcore.interfaces']/interface[@name='IUiSettings']/method[@name='isZoomGesturesEnabled' and count(parameter)=0]"
        bool ZoomGesturesEnabled {
            // Zoom gesture toggle, read through isZoomGesturesEnabled.
            [Register ("isZoomGesturesEnabled", "()Z", "GetIsZoomGesturesEnabledHandler:Com.Renlera.Amap.Mapcore.Interfaces.IUiSettingsInvoker, AMapBinding.Droid")] get;
            // setZoomGesturesEnabled "(Z)V".
            [Register ("setZoomGesturesEnabled", "(Z)V", "GetSetZoomGesturesEnabled_ZHandler:Com.Renlera.Amap.Mapcore.Interfaces.IUiSettingsInvoker, AMapBinding.Droid")] set;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.renlera.amap.mapcore.interfaces']/interface[@name='IUiSettings']/method[@name='isZoomInByScreenCenter' and count(parameter)=0]"
        bool ZoomInByScreenCenter {
            // isZoomInByScreenCenter "()Z" is the last boolean property getter in the interface.
            [Register ("isZoomInByScreenCenter", "()Z", "GetIsZoomInByScreenCenterHandler:Com.Renlera.Amap.Mapcore.Interfaces.IUiSettingsInvoker, AMapBinding.Droid")] get;
            // setZoomInByScreenCenter "(Z)V"; after this come the methods that have no getter
            // pairing.
            [Register ("setZoomInByScreenCenter", "(Z)V", "GetSetZoomInByScreenCenter_ZHandler:Com.Renlera.Amap.Mapcore.Interfaces.IUiSettingsInvoker, AMapBinding.Droid")] set;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.renlera.amap.mapcore.interfaces']/interface[@name='IUiSettings']/method[@name='requestRefreshLogo' and count(parameter)=0]"
        [Register ("requestRefreshLogo", "()V", "GetRequestRefreshLogoHandler:Com.Renlera.Amap.Mapcore.Interfaces.IUiSettingsInvoker, AMapBinding.Droid")]
        void RequestRefreshLogo ();

        // Metadata.xml XPath method reference: path="/api/package[@name='com.renlera.amap.mapcore.interfaces']/interface[@name='IUiSettings']/method[@name='setAllGesturesEnabled' and count(parameter)=1 and parameter[1][@type='boolean']]"
        [Register ("setAllGesturesEnabled", "(Z)V", "GetSetAllGesturesEnabled_ZHandler:Com.Renlera.Amap.Mapcore.Interfaces.IUiSettingsInvoker, AMapBinding.Droid")]
        void SetAllGesturesEnabled (bool p0);

        // Metadata.xml XPath method reference: path="/api/package[@name='com.renlera.amap.mapcore.interfaces']/interface[@name='IUiSettings']/method[@name='setLogoBottomMargin' and count(parameter)=1 and parameter[1][@type='int']]"
        [Register ("setLogoBottomMargin", "(I)V", "GetSetLogoBottomMargin_IHandler:Com.Renlera.Amap.Mapcore.Interfaces.IUiSettingsInvoker, AMapBinding.Droid")]
        void SetLogoBottomMargin (int p0);

        // Metadata.xml XPath method reference: path="/api/package[@name='com.renlera.amap.mapcore.interfaces']/interface[@name='IUiSettings']/method[@name='setLogoLeftMargin' and count(parameter)=1 and parameter[1][@type='int']]"
        [Register ("setLogoLeftMargin", "(I)V", "GetSetLogoLeftMargin_IHandler:Com.Renlera.Amap.Mapcore.Interfaces.IUiSettingsInvoker, AMapBinding.Droid")]
        void SetLogoLeftMargin (int p0);

        // Metadata.xml XPath method reference: path="/api/package[@name='com.renlera.amap.mapcore.interfaces']/interface[@name='IUiSettings']/method[@name='setLogoMarginRate' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='float']]"
        [Register ("setLogoMarginRate", "(IF)V", "GetSetLogoMarginRate_IFHandler:Com.Renlera.Amap.Mapcore.Interfaces.IUiSettingsInvoker, AMapBinding.Droid")]
        void SetLogoMarginRate (int p0, float p1);

    }
}
