/*
 * Shows the print page for an intervention and checks the printer list, the remembered printer and
 * the text a print writes. Print writes the printer names to printers.txt in the data folder
 * before the page is built, and a print to a printer is read back from printed/<name>.txt. The
 * layout test compares the whole printed text, so any change to spacing, labels or date format
 * shows up there.
 */
using System;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using DraraRel.Core.Helpers;
using DraraRel.Features.Printing;
using DraraRel.Models;
using Xamarin.Forms;
using Xunit;

namespace DraraRel.Tests
{
    public class PrintingTests : ScreenTest
    {
        /// <summary>
        /// Sets the last-printer preference only when one is given, so passing null leaves no
        /// printer preselected. The page is built from the stored copy of the intervention.
        /// </summary>
        PrintPage Print(Intervention i, string lastPrinter = null, params string[] printers)
        {
            File.WriteAllLines(Path.Combine(DataFolder, "printers.txt"), printers);
            if (lastPrinter != null) Variables.Instance.SetPreference(Variables.PreferenceEnum.LastSelectedPrinter, lastPrinter);
            return Show(new PrintPage(new PrintingViewModel(Stored(i))));
        }
        string Printed(string printer) => File.ReadAllText(Path.Combine(DataFolder, "printed", printer + ".txt"));

        [Fact]
        public void ThePrintersAreListedWithTheLastUsedSelectedAndTheChosenOneIsKept()
        {
            // The last used printer, "Loja", is preselected among the two listed in file order.
            var page = Print(new Intervention { UserId = 1 }, "Loja", "Carrinha", "Loja");
            var list = Find<ListView>(page);
            Assert.Equal(new[] { "Carrinha", "Loja" }, Rows<BlueToothDevice>(list).Select(x => x.Name));
            Assert.Equal("Loja", ((BlueToothDevice)list.SelectedItem).Name);

            // Choosing a printer saves it as the last selected printer at once and shows its name
            // on the page.
            list.SelectedItem = Rows<BlueToothDevice>(list)[0];
            Assert.Equal("Carrinha", Variables.Instance.GetPreference(Variables.PreferenceEnum.LastSelectedPrinter));
            Assert.NotNull(Find<Label>(page, l => l.Text == "Carrinha"));
        }

        [Fact]
        public void PrintingWritesTheInterventionWithItsComponentsLaidOutOnThePaper()
        {
            // Fills every printable part, with one component of quantity 0 that the expected text
            // leaves out.
            var page = Print(new Intervention
            {
                UserId = 1,
                Customer = new Entity { Name = "Café Central" },
                Description = "Máquina parada",
                InterventionDate = new DateTime(2024, 5, 2, 9, 30, 0),
                ConclusionDate = new DateTime(2024, 5, 2, 11, 0, 0),
                Problem = "Não liga",
                Solution = "Fusível trocado",
                Details = new ObservableCollection<ServiceOrderDetail> {
                    new ServiceOrderDetail { ItemKeyId = "F10", Description = "Fusível", Quantity = 2 },
                    new ServiceOrderDetail { ItemKeyId = "C1", Description = "Cabo", Quantity = 0 } },
                SpentHours = 2
            }, "Carrinha", "Carrinha");
            Click(page, "Imprimir");

            // Lines fit the 32-column width of the dashed rule: the quantity line "x 2" and "Horas
            // gastas: 2" end at the right edge, and dates print as dd/MM/yyyy HH:mm.
            Assert.Equal(
                "          Intervenção\n" +
                "--------------------------------\n" +
                "Cliente: Café Central\n" +
                "Máquina parada\n" +
                "Data: 02/05/2024 09:30\n" +
                "Conclusão: 02/05/2024 11:00\n" +
                "Problema:\nNão liga\n" +
                "Solução:\nFusível trocado\n" +
                "          Componentes\n" +
                "F10 Fusível\n" +
                "                             x 2\n" +
                "                 Horas gastas: 2\n", Printed("Carrinha"));
            Assert.Contains("Sucesso!", Toasts);
            Assert.Empty(Popups);
        }

        [Fact]
        public void PartsTheInterventionLacksAreLeftOut()
        {
            Click(Print(new Intervention { UserId = 1, Description = "Revisão anual" }, "Loja", "Loja"), "Imprimir");
            // With only a description, the print holds the title, the rule and that description,
            // and no empty sections.
            Assert.Equal("          Intervenção\n" + new string('-', 32) + "\nRevisão anual\n", Printed("Loja"));
        }

        [Fact]
        public void WithNoPrinterChosenOrAPrinterThatFailsTheMessageShowsAndNothingIsPrinted()
        {
            // No last printer is set, so nothing is selected.
            var page = Print(new Intervention { UserId = 1 }, null, "Loja");
            Click(page, "Imprimir");
            Assert.Equal("Selecione uma impressora!", Message);
            // Not even the printed folder is created.
            Assert.False(Directory.Exists(Path.Combine(DataFolder, "printed")));

            Find<ListView>(page).SelectedItem = ((PrintingViewModel)page.Model).AllPrinters[0];
            // Emptying printers.txt after choosing a printer makes the print fail, and again
            // nothing is written.
            File.WriteAllText(Path.Combine(DataFolder, "printers.txt"), "");
            Click(page, "Imprimir");
            Assert.Equal("Erro ao imprimir", Message);
            Assert.False(Directory.Exists(Path.Combine(DataFolder, "printed")));
        }
    }
}
