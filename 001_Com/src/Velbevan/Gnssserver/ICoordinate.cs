using Android.Runtime;

namespace Com.Velbevan.Gnssserver {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.velbevan.gnssserver']/interface[@name='ICoordinate']"
	[Register ("com/velbevan/gnssserver/ICoordinate", "", "Com.Velbevan.Gnssserver.ICoordinateInvoker")]
	public partial interface ICoordinate : global::Android.OS.IInterface {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velbevan.gnssserver']/interface[@name='ICoordinate']/method[@name='init' and count(parameter)=0]"
		[Register ("init", "()Z", "GetInitHandler:Com.Velbevan.Gnssserver.ICoordinateInvoker, AMapBinding.Droid")]
		unsafe bool Init ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velbevan.gnssserver']/interface[@name='ICoordinate']/method[@name='setDstEllipse' and count(parameter)=1 and parameter[1][@type='com.velbevan.gnssserver.gnss.data.coordinate.ElpseData']]"
		[Register ("setDstEllipse", "(Lcom/velbevan/gnssserver/gnss/data/coordinate/ElpseData;)Z", "GetSetDstEllipse_Lcom_velbevan_gnssserver_gnss_data_coordinate_ElpseData_Handler:Com.Velbevan.Gnssserver.ICoordinateInvoker, AMapBinding.Droid")]
		unsafe bool SetDstEllipse (global::Com.Velbevan.Gnssserver.Gnss.Data.Coordinate.ElpseData p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velbevan.gnssserver']/interface[@name='ICoordinate']/method[@name='setElpsConvert' and count(parameter)=1 and parameter[1][@type='com.velbevan.gnssserver.gnss.data.coordinate.ElpsConvertData']]"
		[Register ("setElpsConvert", "(Lcom/velbevan/gnssserver/gnss/data/coordinate/ElpsConvertData;)Z", "GetSetElpsConvert_Lcom_velbevan_gnssserver_gnss_data_coordinate_ElpsConvertData_Handler:Com.Velbevan.Gnssserver.ICoordinateInvoker, AMapBinding.Droid")]
		unsafe bool SetElpsConvert (global::Com.Velbevan.Gnssserver.Gnss.Data.Coordinate.ElpsConvertData p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velbevan.gnssserver']/interface[@name='ICoordinate']/method[@name='setPlaneConvert' and count(parameter)=1 and parameter[1][@type='com.velbevan.gnssserver.gnss.data.coordinate.PlaneConvertData']]"
		[Register ("setPlaneConvert", "(Lcom/velbevan/gnssserver/gnss/data/coordinate/PlaneConvertData;)Z", "GetSetPlaneConvert_Lcom_velbevan_gnssserver_gnss_data_coordinate_PlaneConvertData_Handler:Com.Velbevan.Gnssserver.ICoordinateInvoker, AMapBinding.Droid")]
		unsafe bool SetPlaneConvert (global::Com.Velbevan.Gnssserver.Gnss.Data.Coordinate.PlaneConvertData p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velbevan.gnssserver']/interface[@name='ICoordinate']/method[@name='setProjection' and count(parameter)=1 and parameter[1][@type='com.velbevan.gnssserver.gnss.data.coordinate.ProjectionData']]"
		[Register ("setProjection", "(Lcom/velbevan/gnssserver/gnss/data/coordinate/ProjectionData;)Z", "GetSetProjection_Lcom_velbevan_gnssserver_gnss_data_coordinate_ProjectionData_Handler:Com.Velbevan.Gnssserver.ICoordinateInvoker, AMapBinding.Droid")]
		unsafe bool SetProjection (global::Com.Velbevan.Gnssserver.Gnss.Data.Coordinate.ProjectionData p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velbevan.gnssserver']/interface[@name='ICoordinate']/method[@name='setSrcEllipse' and count(parameter)=1 and parameter[1][@type='com.velbevan.gnssserver.gnss.data.coordinate.ElpseData']]"
		[Register ("setSrcEllipse", "(Lcom/velbevan/gnssserver/gnss/data/coordinate/ElpseData;)Z", "GetSetSrcEllipse_Lcom_velbevan_gnssserver_gnss_data_coordinate_ElpseData_Handler:Com.Velbevan.Gnssserver.ICoordinateInvoker, AMapBinding.Droid")]
		unsafe bool SetSrcEllipse (global::Com.Velbevan.Gnssserver.Gnss.Data.Coordinate.ElpseData p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velbevan.gnssserver']/interface[@name='ICoordinate']/method[@name='transformLocalNehToSrcBlh' and count(parameter)=2 and parameter[1][@type='double'] and parameter[2][@type='double']]"
		[Register ("transformLocalNehToSrcBlh", "([D[D)I", "GetTransformLocalNehToSrcBlh_arrayDarrayDHandler:Com.Velbevan.Gnssserver.ICoordinateInvoker, AMapBinding.Droid")]
		unsafe int TransformLocalNehToSrcBlh (double[] p0, double[] p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velbevan.gnssserver']/interface[@name='ICoordinate']/method[@name='transformSrcBlhToLocalNeh' and count(parameter)=2 and parameter[1][@type='double'] and parameter[2][@type='double']]"
		[Register ("transformSrcBlhToLocalNeh", "([D[D)I", "GetTransformSrcBlhToLocalNeh_arrayDarrayDHandler:Com.Velbevan.Gnssserver.ICoordinateInvoker, AMapBinding.Droid")]
		unsafe int TransformSrcBlhToLocalNeh (double[] p0, double[] p1);

	}

}
