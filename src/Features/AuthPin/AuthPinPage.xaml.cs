/*
 * Code-behind for the PIN page. It hands its view model and that model's title to the base page,
 * and forwards the confirm button to the model's PIN check.
 */
using System;
using Xamarin.Forms.Xaml;
using DraraRel.Core;

namespace DraraRel.Features.AuthPin
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class AuthPinPage : CorePage
    {
        public AuthPinPage(AuthPinViewModel _model) : base(_model, _model.Title)
        {
            InitializeComponent();
        }

        void ConfirmPinClicked(object sender, EventArgs e)
        {
            ((AuthPinViewModel)Model).ConfirmPinTapped();
        }
    }
}
