/*
 * Binds two Java interfaces from the map model package. The first is a gesture listener whose
 * callbacks each receive two floats, except OnMapStable, which takes none. The second is a tile
 * provider that reports tile dimensions and returns a Tile for three int arguments. Register on
 * each member gives the Java name and JNI signature the runtime matches when Java calls a managed
 * implementation, so changing those strings breaks that match.
 */
using Android.Graphics;
using Android.Runtime;

namespace Com.Amap.Api.Maps.Model
{
	[Register ("com/amap/api/maps/model/AMapGestureListener", "", "Com.Amap.Api.Maps.Model.IAMapGestureListenerInvoker")]
	public partial interface IAMapGestureListener : IJavaObject {
		/// <summary>
		/// (FF)V means two Java floats and a void return, passed positionally as p0 and p1.
		/// </summary>
		[Register ("onDoubleTap", "(FF)V", "GetOnDoubleTap_FFHandler:Com.Amap.Api.Maps.Model.IAMapGestureListenerInvoker, AMapBinding.Droid")]
		void OnDoubleTap (float p0, float p1);

		[Register ("onDown", "(FF)V", "GetOnDown_FFHandler:Com.Amap.Api.Maps.Model.IAMapGestureListenerInvoker, AMapBinding.Droid")]
		void OnDown (float p0, float p1);

		[Register ("onFling", "(FF)V", "GetOnFling_FFHandler:Com.Amap.Api.Maps.Model.IAMapGestureListenerInvoker, AMapBinding.Droid")]
		void OnFling (float p0, float p1);

		[Register ("onLongPress", "(FF)V", "GetOnLongPress_FFHandler:Com.Amap.Api.Maps.Model.IAMapGestureListenerInvoker, AMapBinding.Droid")]
		void OnLongPress (float p0, float p1);

		[Register ("onMapStable", "()V", "GetOnMapStableHandler:Com.Amap.Api.Maps.Model.IAMapGestureListenerInvoker, AMapBinding.Droid")]
		void OnMapStable ();

		[Register ("onScroll", "(FF)V", "GetOnScroll_FFHandler:Com.Amap.Api.Maps.Model.IAMapGestureListenerInvoker, AMapBinding.Droid")]
		void OnScroll (float p0, float p1);

		[Register ("onSingleTap", "(FF)V", "GetOnSingleTap_FFHandler:Com.Amap.Api.Maps.Model.IAMapGestureListenerInvoker, AMapBinding.Droid")]
		void OnSingleTap (float p0, float p1);

		[Register ("onUp", "(FF)V", "GetOnUp_FFHandler:Com.Amap.Api.Maps.Model.IAMapGestureListenerInvoker, AMapBinding.Droid")]
		void OnUp (float p0, float p1);
	}


	[Register ("com/amap/api/maps/model/TileProvider", "", "Com.Amap.Api.Maps.Model.ITileProviderInvoker")]
	public partial interface ITileProvider : IJavaObject {
		/// <summary>
		/// This property is read-only in C# because only the getter is registered, mapped to
		/// getTileHeight returning a Java int. TileWidth below follows the same pattern.
		/// </summary>
		int TileHeight {
			[Register ("getTileHeight", "()I", "GetGetTileHeightHandler:Com.Amap.Api.Maps.Model.ITileProviderInvoker, AMapBinding.Droid")]
			get;
		}

		int TileWidth {
			[Register ("getTileWidth", "()I", "GetGetTileWidthHandler:Com.Amap.Api.Maps.Model.ITileProviderInvoker, AMapBinding.Droid")]
			get;
		}

		/// <summary>
		/// (III) is three Java ints in the order p0, p1, p2. The com.amap.api.maps.model.Tile
		/// reference that comes back is surfaced as the managed Tile type.
		/// </summary>
		[Register ("getTile", "(III)Lcom/amap/api/maps/model/Tile;", "GetGetTile_IIIHandler:Com.Amap.Api.Maps.Model.ITileProviderInvoker, AMapBinding.Droid")]
		Tile GetTile (int p0, int p1, int p2);
	}
}
