/*
 * Runs the download dialog that reads stored tags from a handset. Clicking Connect saves the
 * weight decimal places, checks that a COM port is chosen, then starts readWorker with the chosen
 * port. The worker reads and parses on a background thread and fills Data and FirmwareVersion. It
 * reports the outcome as a message string, and the completion handler closes the dialog with OK
 * only when that string equals Success. Callers read Data after the dialog returns.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using ValraLin.Forms;
using ValraLin.Data.Enums;
using ValraLin.Validation;
using RalveLia.Data;
using ValraLin.Hardware.Tagie.Tagie2.Reader;
using ValraLin.Data.Hardware;
using ValraLin.Hardware;
using Settings = RalveLia.Data.Settings;

namespace RalveLia.Tagie
{
    public partial class frmDownload : EditForm
    {
        /// <summary>
        /// The completion handler compares the worker's result against this exact value, so only
        /// this string counts as a successful download.
        /// </summary>
        private const string Success = "Success";
        private const string TimeOut = "Connection Timed Out" + "\n" +
                                      "Please switch the Tag-ie handset off," + "\n" +
                                      "then back on and try re-connecting";
        private const string NoTags = "No Tags Found" + "\n" +
                                      "The Tag-ie handset reports there are" + "\n" +
                                      "no tags stored available";
        
        public frmDownload()
        {
            InitializeComponent();
            SetHeader("Download Data");

            picLogo.Image = ValraLin.Hardware.Logos.Normal.Tagie130x35;
            numWeightDecimalPlaces.Value = Settings.Eid.Tagie2.WeightDecimalPlaces;
        }

        #region Properties

        /// <summary>
        /// Set by the worker after a successful read, or by the Ctrl+Shift+E shortcut; it stays
        /// null if no read has succeeded.
        /// </summary>
        public TagieData Data { get; private set; }
        public string FirmwareVersion { get; private set; }

        #endregion

        #region Event Handlers

        #region Overrides

        /// <summary>
        /// Clears all errors first so that an earlier failure does not linger, then re-runs the COM
        /// port check before collecting the overall result.
        /// </summary>
        protected override bool Validation()
        {
            ClearAllErrors();
            ComPort_Validation();
            return CheckAllValidation();
        }

        protected override void OnSaveClick(EventArgs e)
        {
            // Calling RunWorkerAsync while the worker is still running throws, so a second click
            // during a read is ignored.
            if (readWorker.IsBusy)
                return;

            Status = "Performing Validation";

            // The setting is saved before validation, so the decimal places are kept even when no
            // port is selected.
            Settings.Eid.Tagie2.WeightDecimalPlaces = numWeightDecimalPlaces.AsInteger;
            Settings.Eid.Save();

            if (Validation())
            {
                readWorker.RunWorkerAsync(ddComPort.Port);
            }
            else
            {
                Status = string.Empty;
            }
        }

        protected override void OnKeyUp(KeyEventArgs e)
        {
            base.OnKeyUp(e);

            if (e.Control && e.Shift && e.KeyCode == Keys.E)
            {
                Status = "Communicating with reader";

                // Builds 20 handset-4 lines without any reader; for example, i = 7 pads to "00007"
                // and gives the eartag "UK12345600007".
                var list = new System.Collections.Generic.List<ValraLin.Data.Hardware.Tagie.TagieLine4>();
                for (int i = 0; i < 20; i++)
                {
                    list.Add(new ValraLin.Data.Hardware.Tagie.TagieLine4()
                    {
                        Eartag = "UK123456" + i.ToString().PadLeft(5, '0')
                    });
                }

                Data = new TagieData()
                {
                    Handset = 4,
                    Tagie4 = list
                };

                DialogResult = DialogResult.OK;
            }
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            base.OnFormClosing(e);

            Settings.Eid.Tagie2.WeightDecimalPlaces = numWeightDecimalPlaces.AsInteger;
            Settings.Eid.Save();
        }

        #endregion

        private void readWorker_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            // Starts as an empty string, so a ResultType with no case below reaches the completion
            // handler as a non-Success value and is shown as an error.
            e.Result = string.Empty;

            Status = "Preparing to read";
            System.Threading.Thread.Sleep(200);

            using (var reader = new Connection())
            {
                Status = "Communicating with reader";
                
                // Argument is unboxed with (int), so it must be the int Port value passed from
                // OnSaveClick; any other type throws and arrives as e.Error.
                ValraLin.Data.Hardware.Settings.Instance.Tagie2.ComPort = (int)e.Argument;
                ValraLin.Data.Hardware.Settings.Instance.Save();

                var read = reader.ReadRaw();

                switch (read.ResultType)
                {
                    case ValraLin.Data.Hardware.Enums.ResultType.Timeout:
                        e.Result = TimeOut;
                        break;

                    case ValraLin.Data.Hardware.Enums.ResultType.Exception:
                        ValraLin.Data.Logs.Error.Add(read.Exception);
                        e.Result = read.Exception.Message;
                        break;

                    case ValraLin.Data.Hardware.Enums.ResultType.Success:
                        Status = "Parsing download";

                        Data = new TagieData()
                        {
                            Handset = reader.Handset
                        };

                        // Handset 4 uses its own parser and the Tagie4 list; every other handset
                        // value goes to the Tagie2 parser.
                        if (reader.Handset == 4)
                        {
                            Data.Tagie4 = reader.FullParse4(read.DataDump);
                            // An empty parse result becomes the NoTags message, so the dialog
                            // stays open even though the read itself succeeded.
                            e.Result = Data.Tagie4.Any() ? Success : NoTags;
                        }
                        else
                        {
                            Data.Tagie2 = reader.FullParse2(read.DataDump);
                            e.Result = Data.Tagie2.Any() ? Success : NoTags;
                        }

                        break;
                }

                // Set after the switch, so the version is recorded whatever the result type was.
                FirmwareVersion = reader.Version;
            }
        }

        private void readWorker_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            // An exception thrown inside DoWork is not caught there; BackgroundWorker delivers it
            // here through e.Error.
            if (e.Error != null)
            {
                NotifyError(e.Error.Message, e.Error);
            }
            else
            {
                var result = e.Result as string;
                if (result == Success)
                {
                    DialogResult = DialogResult.OK;
                }
                else
                {
                    NotifyError(result);
                }
            }
        }

        private void ddComPort_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            ComPort_Validation();
        }

        #endregion

        #region Methods

        private void ComPort_Validation()
        {
            // Clears the error under the same -1 key that AddError uses before deciding again, so
            // a port chosen later removes the earlier message.
            ClearError(-1, ddComPort);
            if (ddComPort.Empty)
            {
                AddError(-1, ValidationMessage.MissingSelect("COM port"), ddComPort, lblComPort);
            }
        }

        #endregion
    }
}
