/*
 * Exposes a Java map-configuration object to C# as properties. Each Java getter, and its matching
 * setter where one exists, is bound through a Register attribute that carries the Java method
 * name, its JNI signature and a connector naming a handler method on IMapConfigInvoker. The
 * interface-level Register links the Java interface name to IMapConfigInvoker, the type used to
 * wrap a Java object that implements this interface when it reaches managed code. Only
 * AbroadEnable, AbroadState and TerrainEnable register a set accessor; the other ten properties
 * are read-only.
 */
using Android.Runtime;

namespace Com.Renlera.Amap.Mapcore.Interfaces {
    // Metadata.xml XPath interface reference: path="/api/package[@name='com.renlera.amap.mapcore.interfaces']/interface[@name='IMapConfig']"
    [Register ("com/renlera/amap/mapcore/interfaces/IMapConfig", "", "Com.Renlera.Amap.Mapcore.Interfaces.IMapConfigInvoker")]
    public interface IMapConfig : global::Android.Runtime.IJavaObject {

        // Metadata.xml XPath method reference: path="/api/package[@name='com.renlera.amap.mapcore.interfaces']/interface[@name='IMapConfig']/method[@name='getAnchorX' and count(parameter)=0]"
        int AnchorX {
            // Read-only: "()I" means the Java method takes no arguments and returns an int, so
            // only a get accessor is registered.
            [Register ("getAnchorX", "()I", "GetGetAnchorXHandler:Com.Renlera.Amap.Mapcore.Interfaces.IMapConfigInvoker, AMapBinding.Droid")] get;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.renlera.amap.mapcore.interfaces']/interface[@name='IMapConfig']/method[@name='getAnchorY' and count(parameter)=0]"
        int AnchorY {
            // Reading AnchorX and AnchorY takes two separate getter calls, one for each property.
            [Register ("getAnchorY", "()I", "GetGetAnchorYHandler:Com.Renlera.Amap.Mapcore.Interfaces.IMapConfigInvoker, AMapBinding.Droid")] get;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.renlera.amap.mapcore.interfaces']/interface[@name='IMapConfig']/method[@name='isAbroadEnable' and count(parameter)=0]"
        bool AbroadEnable {
            // The Java getter uses the is prefix with "()Z", and the setter below uses set; both
            // map onto this one C# bool property, so a read calls isAbroadEnable and an assignment
            // calls setAbroadEnable.
            [Register ("isAbroadEnable", "()Z", "GetIsAbroadEnableHandler:Com.Renlera.Amap.Mapcore.Interfaces.IMapConfigInvoker, AMapBinding.Droid")] get;
            // "(Z)V" takes a Java boolean and returns nothing; the _Z suffix in the handler name
            // follows that parameter type, and the connector must name a method that exists on
            // IMapConfigInvoker.
            [Register ("setAbroadEnable", "(Z)V", "GetSetAbroadEnable_ZHandler:Com.Renlera.Amap.Mapcore.Interfaces.IMapConfigInvoker, AMapBinding.Droid")] set;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.renlera.amap.mapcore.interfaces']/interface[@name='IMapConfig']/method[@name='getAbroadState' and count(parameter)=0]"
        int AbroadState {
            // Int property with both accessors; the interface sets no range, so which values are
            // accepted depends on the implementation.
            [Register ("getAbroadState", "()I", "GetGetAbroadStateHandler:Com.Renlera.Amap.Mapcore.Interfaces.IMapConfigInvoker, AMapBinding.Droid")] get;
            // "(I)V" passes the assigned value as a Java int.
            [Register ("setAbroadState", "(I)V", "GetSetAbroadState_IHandler:Com.Renlera.Amap.Mapcore.Interfaces.IMapConfigInvoker, AMapBinding.Droid")] set;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.renlera.amap.mapcore.interfaces']/interface[@name='IMapConfig']/method[@name='getMapHeight' and count(parameter)=0]"
        int MapHeight {
            // Read-only int with no setter registered, so this property cannot be assigned from
            // C#.
            [Register ("getMapHeight", "()I", "GetGetMapHeightHandler:Com.Renlera.Amap.Mapcore.Interfaces.IMapConfigInvoker, AMapBinding.Droid")] get;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.renlera.amap.mapcore.interfaces']/interface[@name='IMapConfig']/method[@name='getMapWidth' and count(parameter)=0]"
        int MapWidth {
            // Same shape as MapHeight: a separate read-only int getter.
            [Register ("getMapWidth", "()I", "GetGetMapWidthHandler:Com.Renlera.Amap.Mapcore.Interfaces.IMapConfigInvoker, AMapBinding.Droid")] get;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.renlera.amap.mapcore.interfaces']/interface[@name='IMapConfig']/method[@name='getMapZoomScale' and count(parameter)=0]"
        float MapZoomScale {
            // "()F" returns a Java float, which surfaces here as a C# float.
            [Register ("getMapZoomScale", "()F", "GetGetMapZoomScaleHandler:Com.Renlera.Amap.Mapcore.Interfaces.IMapConfigInvoker, AMapBinding.Droid")] get;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.renlera.amap.mapcore.interfaces']/interface[@name='IMapConfig']/method[@name='getMaxZoomLevel' and count(parameter)=0]"
        float MaxZoomLevel {
            // Float getter; the interface does not enforce any ordering between MaxZoomLevel and
            // MinZoomLevel.
            [Register ("getMaxZoomLevel", "()F", "GetGetMaxZoomLevelHandler:Com.Renlera.Amap.Mapcore.Interfaces.IMapConfigInvoker, AMapBinding.Droid")] get;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.renlera.amap.mapcore.interfaces']/interface[@name='IMapConfig']/method[@name='getMinZoomLevel' and count(parameter)=0]"
        float MinZoomLevel {
            // Read-only, like MaxZoomLevel; no setter is bound for either zoom limit.
            [Register ("getMinZoomLevel", "()F", "GetGetMinZoomLevelHandler:Com.Renlera.Amap.Mapcore.Interfaces.IMapConfigInvoker, AMapBinding.Droid")] get;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.renlera.amap.mapcore.interfaces']/interface[@name='IMapConfig']/method[@name='getSX' and count(parameter)=0]"
        double SX {
            // "()D" returns a double, unlike SZ below, which returns a float.
            [Register ("getSX", "()D", "GetGetSXHandler:Com.Renlera.Amap.Mapcore.Interfaces.IMapConfigInvoker, AMapBinding.Droid")] get;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.renlera.amap.mapcore.interfaces']/interface[@name='IMapConfig']/method[@name='getSY' and count(parameter)=0]"
        double SY {
            // Same signature as SX: no arguments, double result.
            [Register ("getSY", "()D", "GetGetSYHandler:Com.Renlera.Amap.Mapcore.Interfaces.IMapConfigInvoker, AMapBinding.Droid")] get;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.renlera.amap.mapcore.interfaces']/interface[@name='IMapConfig']/method[@name='getSZ' and count(parameter)=0]"
        float SZ {
            // "()F": a float, so code combining it with SX or SY mixes float and double.
            [Register ("getSZ", "()F", "GetGetSZHandler:Com.Renlera.Amap.Mapcore.Interfaces.IMapConfigInvoker, AMapBinding.Droid")] get;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.renlera.amap.mapcore.interfaces']/interface[@name='IMapConfig']/method[@name='isTerrainEnable' and count(parameter)=0]"
        bool TerrainEnable {
            // Boolean pair again: isTerrainEnable is the getter and setTerrainEnable the setter of
            // one C# property.
            [Register ("isTerrainEnable", "()Z", "GetIsTerrainEnableHandler:Com.Renlera.Amap.Mapcore.Interfaces.IMapConfigInvoker, AMapBinding.Droid")] get;
            // Assignment crosses into Java through setTerrainEnable "(Z)V"; the last of the three
            // writable properties in this interface.
            [Register ("setTerrainEnable", "(Z)V", "GetSetTerrainEnable_ZHandler:Com.Renlera.Amap.Mapcore.Interfaces.IMapConfigInvoker, AMapBinding.Droid")] set;
        }

    }
}
