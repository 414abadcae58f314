namespace DalriRa.App.FormViews {
[global::Xamarin.Forms.Xaml.XamlFilePathAttribute(@"FormViews/Survey/HouseDetailPage.xaml")]
public partial class HouseDetailPage {
[System.CodeDom.Compiler.GeneratedCode("Xamarin.Forms.Build.Tasks.XamlG", "2.0.0.0")]
global::Xamarin.Forms.RelativeLayout HouseDetailPageView;
[System.CodeDom.Compiler.GeneratedCode("Xamarin.Forms.Build.Tasks.XamlG", "2.0.0.0")]
global::Xamarin.Forms.Label ParentSelectdLabel;
[System.CodeDom.Compiler.GeneratedCode("Xamarin.Forms.Build.Tasks.XamlG", "2.0.0.0")]
global::DalriRa.App.UIControlViews.UserDefinedEntry EpitopesControls;
[System.CodeDom.Compiler.GeneratedCode("Xamarin.Forms.Build.Tasks.XamlG", "2.0.0.0")]
global::DalriRa.App.UIControlViews.UserDefinedEntry HouseholdNumbersControls;
[System.CodeDom.Compiler.GeneratedCode("Xamarin.Forms.Build.Tasks.XamlG", "2.0.0.0")]
global::DalriRa.App.UIControlViews.LinkageLayout linkageLayout;
[System.CodeDom.Compiler.GeneratedCode("Xamarin.Forms.Build.Tasks.XamlG", "2.0.0.0")]
global::DalriRa.App.UIControlViews.UserDefinedEntry LongitudeEntry;
[System.CodeDom.Compiler.GeneratedCode("Xamarin.Forms.Build.Tasks.XamlG", "2.0.0.0")]
global::DalriRa.App.UIControlViews.UserDefinedEntry LatitudeEntry;
[System.CodeDom.Compiler.GeneratedCode("Xamarin.Forms.Build.Tasks.XamlG", "2.0.0.0")]
global::Xamarin.Forms.RelativeLayout photoRow;
[System.CodeDom.Compiler.GeneratedCode("Xamarin.Forms.Build.Tasks.XamlG", "2.0.0.0")]
global::DalriRa.App.UIControlViews.ChooseMultiPicture multiPic;
[System.CodeDom.Compiler.GeneratedCode("Xamarin.Forms.Build.Tasks.XamlG", "2.0.0.0")]
global::DalriRa.App.UIControlViews.RecorderControl recorder;

private void InitializeComponent() {
  #pragma warning disable CS0612

  global::Xamarin.Forms.Xaml.Extensions.LoadFromXaml(this, typeof(global::DalriRa.App.FormViews.HouseDetailPage));
  HouseDetailPageView = this.FindByName<global::Xamarin.Forms.RelativeLayout>("HouseDetailPageView");
  ParentSelectdLabel = this.FindByName<global::Xamarin.Forms.Label>("ParentSelectdLabel");
  EpitopesControls = this.FindByName<global::DalriRa.App.UIControlViews.UserDefinedEntry>("EpitopesControls");
  HouseholdNumbersControls = this.FindByName<global::DalriRa.App.UIControlViews.UserDefinedEntry>("HouseholdNumbersControls");
  linkageLayout = this.FindByName<global::DalriRa.App.UIControlViews.LinkageLayout>("linkageLayout");
  LongitudeEntry = this.FindByName<global::DalriRa.App.UIControlViews.UserDefinedEntry>("LongitudeEntry");
  LatitudeEntry = this.FindByName<global::DalriRa.App.UIControlViews.UserDefinedEntry>("LatitudeEntry");
  photoRow = this.FindByName<global::Xamarin.Forms.RelativeLayout>("photoRow");
  multiPic = this.FindByName<global::DalriRa.App.UIControlViews.ChooseMultiPicture>("multiPic");
  recorder = this.FindByName<global::DalriRa.App.UIControlViews.RecorderControl>("recorder");

  #pragma warning restore CS0612

}
}
}
