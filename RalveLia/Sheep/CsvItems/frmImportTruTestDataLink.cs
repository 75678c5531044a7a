/*
 * Reads a CSV session export on a background worker into a list of Xrs2Row items exposed through
 * Rows, starting when the form is first shown. The form refuses to close while reading runs. On
 * completion it either reports the error or sets DialogResult.OK so the caller can take Rows. When
 * opened for offspring, a file in which no row has a D/O value is an error.
 */
using RalveLia.Common.Properties;
using RalveLia.Data.Hardware.TruTest.Xrs2;
using ValraLin.Data;
using ValraLin.Data.Eartag;
using ValraLin.Data.Hardware.TruTest.Xrs2;
using ValraLin.Forms;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace RalveLia.Sheep.CsvItems
{
    public partial class frmImportTruTestDataLink : EditForm
    {
        #region Fields

        private readonly string filename;
        private readonly bool offspring;

        #endregion

        #region Constructors

        public frmImportTruTestDataLink( string filename, bool offspring )
        {
            InitializeComponent();

            this.filename = filename;
            this.offspring = offspring;

            SetHeader( "Import" );

            picLogo.Image = ValraLin.Hardware.Logos.Normal.TruTest160x67;
        }

        #endregion

        #region Properties

        public List<Xrs2Row> Rows { get; set; }

        #endregion

        #region Events

        protected override void OnShown( EventArgs e )
        {
            base.OnShown( e );
            // RunWorkerAsync throws if the worker is already running, so it is only started when
            // idle.
            if ( !readWorker.IsBusy ) readWorker.RunWorkerAsync();
        }

        protected override void OnFormClosing( FormClosingEventArgs e )
        {
            base.OnFormClosing( e );
            // Closing is refused while the worker is still reading, so the form stays open until
            // the read ends.
            if ( readWorker.IsBusy ) e.Cancel = true;
        }

        private void readWorker_DoWork( object sender, DoWorkEventArgs e )
        {
            Status = "Reading File";

            string line;

            var session = new XrsSessionData();

            var settings = Data.Settings.EidLocal.TruTestXrs2;

            // Rows gets a fresh list on each run and is filled on the worker thread, so it is only
            // complete once the worker has finished.
            Rows = new List<Xrs2Row>();

            string content;
            using ( var sr = File.OpenText( filename ) )
            {
                content = sr.ReadToEnd();
            }

            // Files starting with "FileNo:" carry four preamble lines before the column header,
            // which are skipped below; other files start with the header.
            bool is2016= content.StartsWith( "FileNo:" );

            using ( var sr = new StringReader( content ) )
            {
                if ( is2016 )
                {
                    sr.ReadLine(); // 1
                    sr.ReadLine(); // 2
                    sr.ReadLine(); // 3
                    sr.ReadLine(); // 4
                }

                // Header
                var headerRow = sr.ReadLine();
                // Headers go on the shared session object, which each row's XrsValueFinder
                // receives along with that row's fields.
                session.Headers = new List<string>( headerRow.Split( ',' ) );

                while ( ( line = sr.ReadLine() ) != null )
                {
                    var columns = line.Split( ',' );
                    var row = new XrsValueFinder( session, columns, false );

                    // Both the animal's and the dam's EID text go through TagParser, and each
                    // parsed tag supplies ChipNumber and Wysiwyg to the item.
                    var tag = TagParser.ParseTag( row.GetValue( "EID" ) );
                    var dam = TagParser.ParseTag( row.GetValue( "Dam EID" ) );
                    var timestamp = XrsDate.ParseDateTime( row.GetValue( "Date" ), row.GetValue( "Time" ) );

                    var item = new Xrs2Row
                    {
                        TimeStamp = timestamp,
                        Eid = tag.ChipNumber,
                        Eartag = tag.Wysiwyg,
                        DamOrOffspring = row.GetValue( "D/O" ),
                        DamEid = dam.ChipNumber,
                        DamEartag = dam.Wysiwyg,
                    };
                    item.ParseCsvRow( row, settings );
                    // Hashcode is set only after ParseCsvRow, once the item is fully filled.
                    item.Hashcode = item.ToHashCode();

                    Rows.Add( item );
                }
            }

            if ( offspring )
            {
                // All returns true on an empty list, so an offspring import of a file with a
                // header but no data rows also throws.
                if ( Rows.All( item => item.DamOrOffspring.Empty() ) )
                {
                    // An exception thrown in DoWork reaches RunWorkerCompleted through e.Error.
                    throw new TruTestOffspringException();
                }
            }
        }

        private void readWorker_RunWorkerCompleted( object sender, RunWorkerCompletedEventArgs e )
        {
            if ( e.Error != null )
            {
                // The offspring case gets its own message; any other read or parse failure, such
                // as a missing file, gets the general one.
                if ( e.Error is TruTestOffspringException )
                {
                    NotifyError( Resources.Error_TruTestDataLinkOffspring, e.Error );
                }
                else
                {
                    NotifyError( Resources.Error_TruTestDataLink, e.Error );
                }
            }
            else
            {
                // Setting DialogResult closes a modally shown form, with Rows already complete.
                DialogResult = DialogResult.OK;
            }
        }

        #endregion

        #region Classes

        /// <summary>
        /// Private type so the completed handler can tell this failure apart by type; Message is
        /// overridden instead of passing text to the base constructor.
        /// </summary>
        private class TruTestOffspringException : Exception
        {
            #region Properties

            public override string Message => "File does not contain any dam or offspring data points";

            #endregion
        }

        #endregion
    }
}
