/*
 * Code-behind for the login page, where each XAML event handler casts the inherited Model to
 * LoginViewModel and forwards the tap to a matching view model method. The page itself holds no
 * login logic.
 */
namespace DraraRel.Features.Login {
	[global::Xamarin.Forms.Xaml.XamlCompilationAttribute (Xamarin.Forms.Xaml.XamlCompilationOptions.Compile)]
	public partial class LoginPage : global::DraraRel.Core.CorePage {
		
		public LoginPage (LoginViewModel _model) : base (_model,"",true,false,false,true, global::Plugin.DeviceOrientation.Abstractions.DeviceOrientations.Portrait)
		{
			// Builds the controls declared in XAML, which the attribute compiles at build time;
			// the handlers below cannot fire before this runs.
			InitializeComponent ();
		}
		
		/// <summary>
		/// Every handler throws InvalidCastException if Model is not a LoginViewModel.
		/// </summary>
		void LoginButtonClicked (object sender, global::System.EventArgs e)
		{
			((global::DraraRel.Features.Login.LoginViewModel)(object)Model).LoginSmartConnectButtonTapped();
		}
		
		void SelectedUserClicked (object sender, global::System.EventArgs e)
		{
			((global::DraraRel.Features.Login.LoginViewModel)Model).SelectedUserClicked();
		}
		
		protected override void OnAppearing ()
		{
			// The base runs first. The view model's post-login operations then run on every
			// appearance, including returns from pages opened below.
			base.OnAppearing();
			((global::DraraRel.Features.Login.LoginViewModel)Model).PosLoggedInSuccessOperations();
		}

		void BottomCogOptions (object sender, global::System.EventArgs e)
		{
			((global::DraraRel.Features.Login.LoginViewModel)Model).BottomCogOptions();
		}
		
		void OpenUserSelectionPage (object sender, global::System.EventArgs e)
		{
			((global::DraraRel.Features.Login.LoginViewModel)Model).OpenUserSelectionPage();
		}
		
		void OpenPinpadPinPage (object sender, global::System.EventArgs e)
		{
			((global::DraraRel.Features.Login.LoginViewModel)Model).OpenPinpadPinPage();
		}
		
		void SaveUserPasswordTapped (object sender, global::System.EventArgs e)
		{
			((global::DraraRel.Features.Login.LoginViewModel)Model).SaveUserPasswordButtonTapped();
		}
	}
}
