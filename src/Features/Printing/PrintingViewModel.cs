/*
 * Turns one intervention into plain text and sends it to a Bluetooth printer through the
 * IBluetoothDeviceManager obtained from DependencyService. At construction it takes the
 * intervention, reads the discovered devices once, and selects the one whose name matches the
 * stored preference. Setting SelectedPrinter to a non-null device stores its name.
 * PrintIntervention refuses to run without a printer, shows a busy popup, and builds the text at
 * that moment through GetInterventionPrintText. AddLine pads each line against a 32-character
 * paper width.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Text;
using Xamarin.Forms;
using DraraRel.Core;
using DraraRel.Core.Helpers;
using DraraRel.Interfaces;
using DraraRel.Models;

namespace DraraRel.Features.Printing
{
    /// <summary>
    /// Prints one intervention as text on a Bluetooth printer. The printer last used is selected
    /// again, and the one chosen is kept for next time.
    /// </summary>
    public class PrintingViewModel : CoreViewModel
    {
        // Characters in one line of the printer's paper.
        const int PrinterLineWidth = 32;

        /// <summary>
        /// Starts as a blank intervention so bindings have an object before the constructor assigns
        /// the real one.
        /// </summary>
        Models.Intervention _SelectedIntervention = new Models.Intervention();
        public Models.Intervention SelectedIntervention
        {
            get { return _SelectedIntervention; }
            set { _SelectedIntervention = value; NotifyPropertyChanged(nameof(SelectedIntervention)); }
        }

        ObservableCollection<BlueToothDevice> _AllPrinters = new ObservableCollection<BlueToothDevice>();
        public ObservableCollection<BlueToothDevice> AllPrinters
        {
            get { return _AllPrinters; }
            set { _AllPrinters = value; NotifyPropertyChanged(nameof(AllPrinters)); }
        }

        /// <summary>
        /// Null until a printer is matched or chosen; PrintIntervention checks for this before
        /// printing.
        /// </summary>
        BlueToothDevice _SelectedPrinter;
        public BlueToothDevice SelectedPrinter
        {
            get { return _SelectedPrinter; }
            set
            {
                _SelectedPrinter = value;
                NotifyPropertyChanged(nameof(SelectedPrinter));
                // A null is not stored, so when no device matches the saved name, the remembered
                // name survives for the next time.
                if (value != null)
                    Variables.Instance.SetPreference(Variables.PreferenceEnum.LastSelectedPrinter, value.Name);
            }
        }

        public PrintingViewModel(Models.Intervention _intervention)
        {
            SelectedIntervention = _intervention;
            GetPrinters();
        }

        void GetPrinters()
        {
            try
            {
                var bluetooth = DependencyService.Get<IBluetoothDeviceManager>();
                // The list is read once between starting and stopping the scan, so it holds only
                // what the manager has found by then; nothing in this class refreshes it.
                bluetooth.StartScanDevices();
                AllPrinters = new ObservableCollection<BlueToothDevice>(bluetooth.GetDiscoveredDevices());
                bluetooth.StopScanDevices();

                var lastPrinter = Variables.Instance.GetPreference(Variables.PreferenceEnum.LastSelectedPrinter);
                // Matched by name only: with two devices of the same name the first one wins, and
                // with no match SelectedPrinter becomes null.
                SelectedPrinter = AllPrinters.FirstOrDefault(x => x.Name == lastPrinter);
            }
            catch (Exception ex)
            {
                Console.WriteLine("#ERROR ON# - " + GetType().Name + "." + System.Reflection.MethodBase.GetCurrentMethod() + " - " + ex);
            }
        }

        internal async void PrintIntervention()
        {
            try
            {
                if (SelectedPrinter == null)
                {
                    await ShowMessage("Selecione uma impressora!", "Ok");
                    return;
                }
                await ShowBusyMessage();
                // The text is built at print time, so edits made to the intervention after the
                // page opened are included.
                await DependencyService.Get<IBluetoothDeviceManager>().PrintText(SelectedPrinter, GetInterventionPrintText());
                // Reached only on success; on a failure the catch shows its own message instead.
                await DismissAllPopUps();
                await ShowToast("Sucesso!");
            }
            catch (Exception ex)
            {
                await ShowMessage("Erro ao imprimir", "Ok");
                Console.WriteLine("#ERROR ON# - " + GetType().Name + "." + System.Reflection.MethodBase.GetCurrentMethod() + " - " + ex);
            }
        }

        /// <summary>
        /// One line per part of the intervention; a part it does not have is left out.
        /// </summary>
        string GetInterventionPrintText()
        {
            var text = new StringBuilder();
            AddLine(text, "Intervenção", TxtPrinterAlignment.Center);
            AddLine(text, new string('-', PrinterLineWidth), TxtPrinterAlignment.Left);
            // The null-conditional lets a missing customer and an empty name both skip this line.
            if (!string.IsNullOrEmpty(SelectedIntervention.Customer?.Name))
                AddLine(text, "Cliente: " + SelectedIntervention.Customer.Name, TxtPrinterAlignment.Left);
            if (!string.IsNullOrEmpty(SelectedIntervention.Description))
                AddLine(text, SelectedIntervention.Description, TxtPrinterAlignment.Left);
            // Dates print day-first with 24-hour time, in the "dd/MM/yyyy HH:mm" pattern.
            if (SelectedIntervention.InterventionDate.HasValue)
                AddLine(text, "Data: " + SelectedIntervention.InterventionDate.Value.ToString("dd/MM/yyyy HH:mm"), TxtPrinterAlignment.Left);
            if (SelectedIntervention.ConclusionDate.HasValue)
                AddLine(text, "Conclusão: " + SelectedIntervention.ConclusionDate.Value.ToString("dd/MM/yyyy HH:mm"), TxtPrinterAlignment.Left);
            if (!string.IsNullOrEmpty(SelectedIntervention.Problem))
            {
                AddLine(text, "Problema:", TxtPrinterAlignment.Left);
                AddLine(text, SelectedIntervention.Problem, TxtPrinterAlignment.Left);
            }
            if (!string.IsNullOrEmpty(SelectedIntervention.Solution))
            {
                AddLine(text, "Solução:", TxtPrinterAlignment.Left);
                AddLine(text, SelectedIntervention.Solution, TxtPrinterAlignment.Left);
            }
            // Components with a zero, negative or null Quantity are dropped. A null Details gives
            // a null list, and an empty result skips the heading too.
            var components = SelectedIntervention.Details?.Where(x => x.Quantity > 0).ToList();
            if (components != null && components.Count > 0)
            {
                AddLine(text, "Componentes", TxtPrinterAlignment.Center);
                foreach (var component in components)
                {
                    AddLine(text, component.ItemKeyId + " " + component.Description, TxtPrinterAlignment.Left);
                    // Each quantity goes right-aligned on its own line below its item; for
                    // example, "x 2" is padded with 29 spaces.
                    AddLine(text, "x " + component.Quantity.Value, TxtPrinterAlignment.Right);
                }
            }
            // The double is turned into text with the current culture, so 1.5 may print as "1,5".
            if (SelectedIntervention.SpentHours.HasValue)
                AddLine(text, "Horas gastas: " + SelectedIntervention.SpentHours.Value, TxtPrinterAlignment.Right);
            return text.ToString();
        }

        /// <summary>
        /// Spaces in front place a line in the middle or at the right of the paper; a line as wide
        /// as the paper or wider is printed as it is.
        /// </summary>
        static void AddLine(StringBuilder text, string line, TxtPrinterAlignment alignment)
        {
            // For a centred line, PadLeft sets the total width to (32 + length) / 2. "Intervenção"
            // has 11 characters, giving 43 / 2 = 21, so 10 spaces come before it and the remaining
            // 11 columns after it stay empty.
            if (alignment == TxtPrinterAlignment.Center)
                line = line.PadLeft((PrinterLineWidth + line.Length) / 2);
            else if (alignment == TxtPrinterAlignment.Right)
                line = line.PadLeft(PrinterLineWidth);
            // A bare "\n" ends every line, so the text is the same on every platform.
            text.Append(line + "\n");
        }
    }
}
