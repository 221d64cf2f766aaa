/*
 * Code-behind for the print page, titled from the localized resources; the print button forwards
 * to PrintIntervention.
 */
using System;
using Xamarin.Forms.Xaml;
using DraraRel.Core;
using DraraRel.Core.Resx;

namespace DraraRel.Features.Printing
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PrintPage : CorePage
    {
        public PrintPage(PrintingViewModel _model) : base(_model, AppResources.Print)
        {
            InitializeComponent();
        }

        void PrintClicked(object sender, EventArgs e)
        {
            ((PrintingViewModel)Model).PrintIntervention();
        }
    }
}
