/*
 * Loads a retainment together with its partner record, shows how many sheep of the "from" and "to"
 * types the chosen flock and holding have before and after moving the entered quantity, validates
 * the entries and saves both records through one connection. A constructor receives one of the two
 * records, OnLoadData fetches the other, and OnLoadDataComplete builds the label appearances and
 * then fills the controls. Value-changed handlers recompute the counts through CalculateFrom and
 * CalculateTo. Validation reads the appearance those methods leave on lblFromAfter, so they must
 * have run before a save.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinToolbars;
using ValraLin.Controls;
using ValraLin.Forms;
using ValraLin.Validation;
using RalveLia.Data.Contacts.Enums;
using RalveLia.Data.Db;
using RalveLia.Data.Sheep;
using RalveLia.Common.Images.Other;

namespace RalveLia.Sheep.RetainItems
{
	/// <summary>
	/// View or edit a retainment, changing a number of sheep from one sheep type to another.
	/// </summary>
	public partial class frmEditRetainment : EditTabForm
	{
		#region Fields

		/// <summary>
		/// Both stay null until OnLoadDataComplete creates them. CalculateFrom and CalculateTo
		/// assign one of these instances to each count label, and Validation compares
		/// lblFromAfter's appearance against negative.
		/// </summary>
		private Infragistics.Win.Appearance positive;
		private Infragistics.Win.Appearance negative;

		#endregion

		#region Constructors

		/// <summary>
		/// Constructor for loading an existing retainment item for viewing or editing
		/// </summary>
		public frmEditRetainment( Retainment retainment )
		{
			// Only Retainment is set here. Partner stays null until OnLoadData loads it through
			// the retainment's EventId.
			this.InitializeComponent();

			this.SetHeader( "View/Edit Retainment" );
			this.tbcTabs.Tabs[ "Basic" ].Text = "Retainment";
			this.Retainment = retainment;
		}

		/// <summary>
		/// Constructor for loading an existing retainment partner item for viewing or editing
		/// </summary>
		public frmEditRetainment( RetainmentDummy dummy )
		{
			// Only Partner is set here. OnLoadData later loads the Retainment through the
			// partner's PartnerId.
			this.InitializeComponent();

			this.SetHeader( "View/Edit Retainment" );
			this.tbcTabs.Tabs[ "Basic" ].Text = "Retainment";
			this.Partner = dummy;
		}

		#endregion

		#region Properties

		public Retainment Retainment { get; private set; }
		public RetainmentDummy Partner { get; private set; }

		#endregion

		#region Subroutines

		/// <summary>
		/// Calculate values for the from item
		/// </summary>
		private void CalculateFrom()
		{
			// check there is a valid from item
			if ( this.ddFlock.Empty || this.ddLocation.Empty || this.ddFrom.Empty )
			{
				// With any of the three selections empty, the labels keep their earlier text,
				// which starts as "-".
				return;
			}

			// get the number of sheep per current type
			int count = FlockFactory.CountSheepType( this.ddFrom.TypeId, this.ddFlock.FlockId, this.ddLocation.HoldingId );

			this.lblFromBefore.Text = count.ToString();
			// The "from" type loses the quantity. For example, a count of 40 and a quantity of 15
			// show 40 before and 25 after. A quantity of 50 shows -10 after.
			this.lblFromAfter.Text = ( count - this.numQty.AsInteger ).ToString();

			this.lblFromBefore.Appearance
				= count < 0 ? this.negative : this.positive;
			// The sign is read from the label text, so a result of -10 gets the negative
			// appearance and then blocks saving in Validation.
			this.lblFromAfter.Appearance
				= this.lblFromAfter.Text.StartsWith( "-" ) ? this.negative : this.positive;
		}

		/// <summary>
		/// Calculate the before and after values for the to type
		/// </summary>
		private void CalculateTo()
		{
			// do we have valid data
			if ( this.ddFlock.Empty || this.ddLocation.Empty || this.ddTo.Empty )
			{
				return;
			}

			// get the number of sheep per current type
			int count = FlockFactory.CountSheepType( this.ddTo.TypeId, this.ddFlock.FlockId, this.ddLocation.HoldingId );

			this.lblToBefore.Text = count.ToString();
			// The "to" type gains the quantity. For example, a count of 10 and a quantity of 15
			// show 25 after.
			this.lblToAfter.Text = ( count + this.numQty.AsInteger ).ToString();

			this.lblToBefore.Appearance
				= count < 0 ? this.negative : this.positive;
			this.lblToAfter.Appearance
				= this.lblToAfter.Text.StartsWith( "-" ) ? this.negative : this.positive;
		}


		/// <summary>
		/// Make sure it is valid to save
		/// </summary>
		protected override bool Validation()
		{
			// Errors from earlier field-level checks are cleared first, so every rule below is
			// checked again from a clean state.
			this.ClearAllErrors();

			Location_Validation();
			Flock_Validation();
			From_Validation();
			Qty_Validation();
			To_Validation();

			// check the from after value is not negative
			if ( this.lblFromAfter.Appearance.Equals( this.negative ) )
			{
				this.AddError( ValidationMessage.NegativeQty( this.ddFrom.Text, "number of" ) );
			}

			return this.CheckAllValidation();
		}

		/// <summary>
		/// Do the save
		/// </summary>
		protected override void Save()
		{
			this.Status = "Preparing Save";

			// construct retainment item
			this.Partner.FlockId = this.Retainment.FlockId = this.ddFlock.FlockId;
			this.Partner.EventDate = this.Retainment.EventDate = this.dtpRetain.Value;
			this.Partner.Holding = this.Retainment.Holding = this.ddLocation.HoldingId;
			this.Partner.Breed = this.Retainment.Breed = this.ddBreed.Text;
			this.Partner.EventLocation = this.Retainment.EventLocation = this.ddLocation.LocationId;
			// The retainment records the target type and keeps the source type in OriginalType.
			// The partner below mirrors this, with the source as its type and the target in
			// ChangedTo.
			this.Retainment.SheepTypeId = this.ddTo.TypeId;
			this.Retainment.Qty = this.numQty.AsInteger;		
			this.Retainment.OriginalType
				= this.ddFrom.TypeId;
			this.Retainment.Notes = this.pnlNotes.Notes;

			// construct partner item
			this.Partner.SheepTypeId = this.ddFrom.TypeId;
			this.Partner.Qty = this.numQty.AsInteger;
			this.Partner.ChangedTo = this.ddTo.TypeId;

			// update changes
			using ( var connection = RalveLia.Data.Db.Farm.Connection.DbConnection )
			{
				// Both updates run on this one opened connection, and Commit is reached only if
				// neither Update throws.
				connection.Open( true );

				this.Status = "Updating Retainment";

				this.Retainment.Update();
				this.Partner.Update();

				connection.Commit();
			}
		}

		#endregion

		#region Event handling

		/// <inheritdoc />
		protected override void OnLoadData( DoWorkEventArgs e )
		{
			base.OnLoadData( e );

			// load retainment
			this.Status = "Loading Retainment";
			// The ?? keeps whichever record the constructor supplied and loads only the missing
			// one. The retainment is resolved first because the partner lookup needs its EventId.
			this.Retainment
				= this.Retainment ?? RetainmentFactory.Load( this.Partner.PartnerId );

			// load partner
			this.Partner
				= this.Partner ?? RetainmentDummyFactory.LoadPartner( this.Retainment.EventId );
		}

		/// <summary>
		/// Initialise form with loaded data
		/// </summary>
		protected override void OnLoadDataComplete(RunWorkerCompletedEventArgs e)
		{
			base.OnLoadDataComplete( e );

			// The appearances must exist before the control values are set below. Setting those
			// values raises ValueChanged, which runs the Calculate methods that assign these
			// appearances.
			this.picArrow.Image
				= Manager.ArrowDownGreen31x64;
			this.positive
				= new Infragistics.Win.Appearance
					{
						BackColor = System.Drawing.Color.White,
						ForeColor = System.Drawing.Color.Black,
						TextHAlign = HAlign.Center
					};
			this.negative
				= new Infragistics.Win.Appearance
					{
						BackColor = System.Drawing.Color.Red,
						ForeColor = System.Drawing.Color.White,
						TextHAlign = HAlign.Center
					};
			this.lblFromBefore.Appearance = this.positive;
			this.lblToBefore.Appearance = this.positive;
			this.lblFromAfter.Appearance = this.positive;
			this.lblToAfter.Appearance = this.positive;

			// Each assignment can fire its ValueChanged handler, which recomputes the counts as
			// the fields fill in. The quantity is set after both types, so the final recompute
			// includes it.
			this.ddFlock.FlockId = this.Retainment.FlockId;
			this.dtpRetain.Value = this.Retainment.EventDate;
			this.ddLocation.LocationId = this.Retainment.EventLocation;
			this.ddBreed.Text = this.Retainment.Breed;
			this.ddFrom.TypeId = this.Retainment.OriginalType;
			this.ddTo.TypeId = this.Retainment.SheepTypeId;
			this.numQty.Value = this.Retainment.Qty;
			this.pnlNotes.Notes = this.Retainment.Notes;

			this.Status = string.Empty;
			this.ActiveControl
				= this.dtpRetain;
		}


		/// <summary>
		/// Clear up the appearances
		/// </summary>
		protected override void OnDispose(bool disposing)
		{
			base.OnDispose( disposing );

			// The null-conditional calls cover a form that is disposed before loading completes,
			// when neither appearance exists yet.
			this.positive?.Dispose();
			this.negative?.Dispose();
		}

		private void ddFlock_ValueChanged( object sender, System.EventArgs e )
		{
			this.CalculateFrom();
			this.CalculateTo();
		}

		private void ddLocation_ValueChanged( object sender, System.EventArgs e )
		{
			this.CalculateFrom();
			this.CalculateTo();
		}

		private void ddFrom_ValueChanged( object sender, System.EventArgs e )
		{
			this.CalculateFrom();
		}

		private void ddTo_ValueChanged( object sender, System.EventArgs e )
		{
			this.CalculateTo();
		}

		private void numQty_ValueChanged( object sender, System.EventArgs e )
		{
			this.CalculateFrom();
			this.CalculateTo();
		}

		private void ddLocation_Validating( object sender, CancelEventArgs e )
		{
			this.Location_Validation();
		}

		private void ddFlock_Validating( object sender, CancelEventArgs e )
		{
			this.Flock_Validation();
		}

		private void ddFrom_Validating( object sender, CancelEventArgs e )
		{
			this.From_Validation();
		}

		private void numQty_Validating( object sender, CancelEventArgs e )
		{
			this.Qty_Validation();
		}

		private void ddTo_Validating( object sender, CancelEventArgs e )
		{
			this.To_Validation();
		}

		private void Location_Validation()
		{
			// Each check clears only its own control's error before testing again. It runs both
			// when its control is validating and inside Validation.
			this.ClearError( -1, this.ddLocation );

			if ( this.ddLocation.Empty )
			{
				this.AddError( ValidationMessage.MissingSelect( "Location" ),
					this.ddLocation, this.lblLocation );
			}
		}

		private void Flock_Validation()
		{
			this.ClearError( -1, this.ddFlock );

			if ( this.ddFlock.Empty )
			{
				// The flock error is attached to lblSheepType, whose text is "Flock:".
				this.AddError( ValidationMessage.MissingSelect( "Flock" ),
					this.ddFlock, this.lblSheepType );
			}
		}

		private void From_Validation()
		{
			this.ClearError( -1, this.ddFrom );

			if ( this.ddFrom.Empty )
			{
				// The "from", quantity and "to" errors all point at lblFlock, the label captioned
				// "Sheep Type" above the conversion panel.
				this.AddError( ValidationMessage.MissingSelect( "Sheep type converted from" ), 
					this.ddFrom, this.lblFlock );
			}
		}

		private void Qty_Validation()
		{
			this.ClearError( -1, this.numQty );

			if ( this.numQty.Empty() )
			{
				this.AddError( ValidationMessage.MissingSelect( "Number of sheep retained" ),
					this.numQty, this.lblFlock );
			}
		}

		private void To_Validation()
		{
			this.ClearError( -1, this.ddTo );

			if ( this.ddTo.Empty )
			{
				this.AddError( ValidationMessage.MissingSelect( "Sheep type converted to" ), 
					this.ddTo, this.lblFlock );
			}
		}

		/// <summary>
		/// Handle navigate keyup event and treat as a return key press
		/// </summary>
		private void OnNavigateControl( object sender, KeyEventArgs e )
		{
			// Every input's KeyUp is routed here and passed to NavigateControl unchanged.
			this.NavigateControl( sender, e );
		}
		#endregion
	}
}
