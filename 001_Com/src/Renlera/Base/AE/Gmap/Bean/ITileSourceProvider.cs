using Android.Runtime;

namespace Com.Renlera.Base.AE.Gmap.Bean {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.renlera.base.ae.gmap.bean']/interface[@name='ITileSourceProvider']"
	[Register ("com/renlera/base/ae/gmap/bean/ITileSourceProvider", "", "Com.Renlera.Base.AE.Gmap.Bean.ITileSourceProviderInvoker")]
	public partial interface ITileSourceProvider : global::Com.Amap.Api.Maps.Model.ITileProvider {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.renlera.base.ae.gmap.bean']/interface[@name='ITileSourceProvider']/method[@name='cancel' and count(parameter)=1 and parameter[1][@type='com.renlera.base.ae.gmap.bean.TileSourceReq']]"
		[Register ("cancel", "(Lcom/renlera/base/ae/gmap/bean/TileSourceReq;)V", "GetCancel_Lcom_renlera_base_ae_gmap_bean_TileSourceReq_Handler:Com.Renlera.Base.AE.Gmap.Bean.ITileSourceProviderInvoker, AMapBinding.Droid")]
		unsafe void Cancel (global::Com.Renlera.Base.AE.Gmap.Bean.TileSourceReq p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.renlera.base.ae.gmap.bean']/interface[@name='ITileSourceProvider']/method[@name='getTile' and count(parameter)=1 and parameter[1][@type='com.renlera.base.ae.gmap.bean.TileSourceReq']]"
		[Register ("getTile", "(Lcom/renlera/base/ae/gmap/bean/TileSourceReq;)Lcom/amap/api/maps/model/Tile;", "GetGetTile_Lcom_renlera_base_ae_gmap_bean_TileSourceReq_Handler:Com.Renlera.Base.AE.Gmap.Bean.ITileSourceProviderInvoker, AMapBinding.Droid")]
		unsafe global::Com.Amap.Api.Maps.Model.Tile GetTile (global::Com.Renlera.Base.AE.Gmap.Bean.TileSourceReq p0);

	}

}
