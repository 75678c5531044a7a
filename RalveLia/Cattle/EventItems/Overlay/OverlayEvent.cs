/*
 * Holds the display settings for an overlay of cattle events: a visibility flag, a mode, a row
 * overlay value, a location, two flags, one background colour for each of sixteen event kinds and
 * two for movement direction. Callers ask GetEventAppearance with a numeric event code, or
 * GetDirectionAppearance with 0 or 1, and get an Infragistics Appearance. That Appearance is built
 * from the matching colour on the first request and cached in a field for every later request.
 * ClearEventType, ClearDirection and Dispose release those cached objects. Save and Load persist
 * the whole instance through Settings.DataAdapter under the "Overlay" and "Cattle" names.
 */
namespace RalveLia.Cattle.EventItems.Overlay
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using Infragistics.Win;

    using ValraLin.Data;
    using ValraLin.Drawing;
    using Settings = ValraLin.Data.Settings;

    /// <summary>
    /// The instance owns every Appearance it hands out and disposes them itself. Each getter
    /// returns the same cached object on every call, so one returned Appearance is shared by all
    /// callers that asked for the same code, and disposing it elsewhere would affect all of them.
    /// </summary>
    public class OverlayEvent : IDisposable
    {
        /// <summary>
        /// These fields back the public properties one-to-one; the class reads none of them itself,
        /// it only stores them for callers and for persistence.
        /// </summary>
        private bool visible;
        private int mode;
        private int rowOverlay;

        /// <summary>
        /// Both coordinates start at -1 in the constructor, matching the DefaultValue on LocationX
        /// and LocationY.
        /// </summary>
        private int locationX;
        private int locationY;

        private bool eventType;
        private bool direction;

        /// <summary>
        /// The sixteen event colours are read only when the matching Appearance is first built.
        /// Changing a colour property after that does not alter an Appearance already cached in the
        /// fields below.
        /// </summary>
        private Color eventDeathColour;
        private Color eventPurchaseColour;
        private Color eventDummyOnColour;
        private Color eventMovementOnColour;
        private Color eventSaleColour;
        private Color eventMovementOffColour;
        private Color eventBirthColour;
        private Color eventServiceColour;
        private Color eventWeightColour;
        private Color eventTreatmentColour;
        private Color eventMiscCostColour;
        private Color eventRetagColour;
        private Color eventRelocateColour;
        private Color eventSbcsColour;
        private Color eventNourishColour;
        private Color eventWeaningColour;

        /// <summary>
        /// Each of these stays null until the first GetEventAppearance call for its code, then
        /// holds the Appearance built at that moment.
        /// </summary>
        private Appearance? deathAppearance;
        private Appearance? purchaseAppearance;
        private Appearance? dummyOnAppearance;
        private Appearance? movementOnAppearance;
        private Appearance? saleAppearance;
        private Appearance? movementOffAppearance;
        private Appearance? birthAppearance;
        private Appearance? serviceAppearance;
        private Appearance? weightAppearance;
        private Appearance? treatmentAppearance;
        private Appearance? miscCostAppearance;
        private Appearance? retagAppearance;
        private Appearance? relocateAppearance;
        private Appearance? sbcsAppearance;
        private Appearance? nourishAppearance;
        private Appearance? weaningAppearance;

        /// <summary>
        /// Filled lazily by GetDirectionAppearance, for 0 and 1 only.
        /// </summary>
        private Appearance? directionOnAppearance;
        private Appearance? directionOffAppearance;

        /// <summary>
        /// The DefaultValue text and the FromArgb initializer must describe the same colour.
        /// Otherwise tools that compare a value against DefaultValue would treat the untouched
        /// colour as changed.
        /// </summary>
        [DefaultValue(typeof(Color), "180, 255, 180")]
        public Color DirectionOnColour { get; set; } = Color.FromArgb(180, 255, 180);

        [DefaultValue(typeof(Color), "255, 180, 180")]
        public Color DirectionOffColour { get; set; } = Color.FromArgb(255, 180, 180);

        /// <summary>
        /// Sets every field to the same value that its property's DefaultValue attribute declares.
        /// The two direction colours are set by their property initializers instead.
        /// </summary>
        public OverlayEvent()
        {
            visible = true;
            mode = 1;
            rowOverlay = 0;

            locationX = -1;
            locationY = -1;

            eventType = false;
            direction = false;

            // Some kinds share a colour, so their rows look alike: dummy on and movement on both
            // use 204, 255, 209, and misc cost, retag and the 911 event all use white.
            eventDeathColour = Color.FromArgb(219, 219, 219);
            eventPurchaseColour = Color.FromArgb(89, 255, 108);
            eventDummyOnColour = Color.FromArgb(204, 255, 209);
            eventMovementOnColour = Color.FromArgb(204, 255, 209);
            eventSaleColour = Color.FromArgb(255, 163, 163);
            eventMovementOffColour = Color.FromArgb(255, 216, 216);
            eventBirthColour = Color.FromArgb(163, 163, 255);
            eventServiceColour = Color.FromArgb(255, 193, 246);
            eventWeightColour = Color.FromArgb(168, 218, 255);
            eventTreatmentColour = Color.FromArgb(255, 187, 142);
            eventMiscCostColour = Color.FromArgb(255, 255, 255);
            eventRetagColour = Color.FromArgb(255, 255, 255);
            eventRelocateColour = Color.FromArgb(255, 255, 163);
            eventSbcsColour = Color.FromArgb(255, 255, 255);
            eventNourishColour = Color.FromArgb(192, 161, 139);
            eventWeaningColour = Color.FromArgb(170, 25, 255);
        }

        /// <summary>
        /// Stored as given; nothing in this class checks it before handing out appearances.
        /// </summary>
        [DefaultValue(true)]
        public bool Visible
        {
            get => this.visible;
            set => visible = value;
        }

        /// <summary>
        /// Any integer is accepted; the class does not check it against a range.
        /// </summary>
        [DefaultValue(1)]
        public int Mode
        {
            get => mode;
            set => mode = value;
        }

        [DefaultValue(0)]
        public int RowOverlay
        {
            get => rowOverlay;
            set => rowOverlay = value;
        }

        /// <summary>
        /// Like LocationY, this takes any integer, including the -1 it starts with.
        /// </summary>
        [DefaultValue(-1)]
        public int LocationX
        {
            get => locationX;
            set => locationX = value;
        }

        [DefaultValue(-1)]
        public int LocationY
        {
            get => locationY;
            set => locationY = value;
        }

        [DefaultValue(false)]
        public bool EventType
        {
            get => eventType;
            set => eventType = value;
        }

        [DefaultValue(false)]
        public bool Direction
        {
            get => direction;
            set => direction = value;
        }

        /// <summary>
        /// Each colour property below follows the same pattern: a plain get and set over its field,
        /// with a DefaultValue equal to the constructor's value.
        /// </summary>
        [DefaultValue(typeof(Color), "219, 219, 219")]
        public Color EventDeathColour
        {
            get => eventDeathColour;
            set => eventDeathColour = value;
        }

        [DefaultValue(typeof(Color), "89, 255, 108")]
        public Color EventPurchaseColour
        {
            get => eventPurchaseColour;
            set => eventPurchaseColour = value;
        }

        [DefaultValue(typeof(Color), "204, 255, 209")]
        public Color EventDummyOnColour
        {
            get => eventDummyOnColour;
            set => eventDummyOnColour = value;
        }

        [DefaultValue(typeof(Color), "204, 255, 209")]
        public Color EventMovementOnColour
        {
            get => eventMovementOnColour;
            set => eventMovementOnColour = value;
        }

        [DefaultValue(typeof(Color), "255, 163, 163")]
        public Color EventSaleColour
        {
            get => eventSaleColour;
            set => eventSaleColour = value;
        }

        [DefaultValue(typeof(Color), "255, 216, 216")]
        public Color EventMovementOffColour
        {
            get => eventMovementOffColour;
            set => eventMovementOffColour = value;
        }

        [DefaultValue(typeof(Color), "163, 163, 255")]
        public Color EventBirthColour
        {
            get => eventBirthColour;
            set => eventBirthColour = value;
        }

        [DefaultValue(typeof(Color), "255, 193, 246")]
        public Color EventServiceColour
        {
            get => eventServiceColour;
            set => eventServiceColour = value;
        }

        [DefaultValue(typeof(Color), "168, 218, 255")]
        public Color EventWeightColour
        {
            get => eventWeightColour;
            set => eventWeightColour = value;
        }

        [DefaultValue(typeof(Color), "255, 187, 142")]
        public Color EventTreatmentColour
        {
            get => eventTreatmentColour;
            set => eventTreatmentColour = value;
        }

        [DefaultValue(typeof(Color), "255, 255, 255")]
        public Color EventMiscCostColour
        {
            get => eventMiscCostColour;
            set => eventMiscCostColour = value;
        }

        [DefaultValue(typeof(Color), "255, 255, 255")]
        public Color EventRetagColour
        {
            get => eventRetagColour;
            set => eventRetagColour = value;
        }

        [DefaultValue(typeof(Color), "255, 255, 163")]
        public Color EventRelocateColour
        {
            get => eventRelocateColour;
            set => eventRelocateColour = value;
        }

        [DefaultValue(typeof(Color), "255, 255, 255")]
        public Color EventSbcsColour
        {
            get => eventSbcsColour;
            set => eventSbcsColour = value;
        }

        [DefaultValue(typeof(Color), "192, 161, 139")]
        public Color EventNourishColour
        {
            get => eventNourishColour;
            set => eventNourishColour = value;
        }

        [DefaultValue(typeof(Color), "170, 25, 255")]
        public Color EventWeaningColour
        {
            get => eventWeaningColour;
            set => eventWeaningColour = value;
        }


        /// <summary>
        /// Maps 0 to the direction-on appearance and 1 to the direction-off appearance, each built
        /// once with ??= and reused. For example, the first call with 1 builds an Appearance with
        /// BackColor 255, 180, 180 and a ForeColor from Colour.FontBlackWhite; a second call with 1
        /// returns that same object.
        /// </summary>
        public Appearance GetDirectionAppearance(int movementDirection)
        {
            switch (movementDirection)
            {
                case 0:
                    return this.directionOnAppearance ??= new Appearance
                    {
                        BackColor = DirectionOnColour,
                        ForeColor = Colour.FontBlackWhite(DirectionOnColour)
                    };

                case 1:
                    return this.directionOffAppearance ??= new Appearance
                    {
                        BackColor = DirectionOffColour,
                        ForeColor = Colour.FontBlackWhite(DirectionOffColour)
                    };
            }

            // Any other value, such as 2 or -1, falls through to null, so callers must check the
            // result before using it.
            return null;
        }

        /// <summary>
        /// Looks up the appearance for a numeric event code. Codes group as 1xx (death, purchase,
        /// dummy on, movement on, sale, movement off, birth) and 90x–91x (service through weaning).
        /// Each case builds its Appearance on first use from the current colour field and returns
        /// the cached one afterwards.
        /// </summary>
        public Appearance GetEventAppearance(int type)
        {
            switch (type)
            {
                case 100: //Cattle Events - Death
                    return deathAppearance ??= new Appearance
                    {
                        BackColor = eventDeathColour,
                        ForeColor = Colour.FontBlackWhite(eventDeathColour)
                    };

                case 110: //Cattle Events - Purchase
                    return purchaseAppearance ??= new Appearance
                    {
                        BackColor = eventPurchaseColour,
                        ForeColor = Colour.FontBlackWhite(eventPurchaseColour)
                    };

                case 111: //Cattle Events - Dummy On
                    return dummyOnAppearance ??= new Appearance
                    {
                        BackColor = eventDummyOnColour,
                        ForeColor = Colour.FontBlackWhite(eventDummyOnColour)
                    };

                case 112: //Cattle Events - Movement On
                    return movementOnAppearance ??= new Appearance
                    {
                        BackColor = eventMovementOnColour,
                        ForeColor = Colour.FontBlackWhite(eventMovementOnColour)
                    };

                case 120: //Cattle Events - Sale
                    return saleAppearance ??= new Appearance
                    {
                        BackColor = eventSaleColour,
                        ForeColor = Colour.FontBlackWhite(eventSaleColour)
                    };

                // Codes 121 and 122 share one case, so both get the same cached movement-off
                // Appearance object.
                case 121: //Cattle Events - Movement Off
                case 122:
                    return movementOffAppearance ??= new Appearance
                    {
                        BackColor = eventMovementOffColour,
                        ForeColor = Colour.FontBlackWhite(eventMovementOffColour)
                    };

                case 130: //Cattle Events - Birth
                    return birthAppearance ??= new Appearance
                    {
                        BackColor = eventBirthColour,
                        ForeColor = Colour.FontBlackWhite(eventBirthColour)
                    };

                case 902: //Cattle Events - Service/Insemination
                    return serviceAppearance ??= new Appearance
                    {
                        BackColor = eventServiceColour,
                        ForeColor = Colour.FontBlackWhite(eventServiceColour)
                    };

                case 904: //Cattle Events - Weighing
                    return weightAppearance ??= new Appearance
                    {
                        BackColor = eventWeightColour,
                        ForeColor = Colour.FontBlackWhite(eventWeightColour)
                    };

                case 905: //Cattle Events - Treatment
                    return treatmentAppearance ??= new Appearance
                    {
                        BackColor = eventTreatmentColour,
                        ForeColor = Colour.FontBlackWhite(eventTreatmentColour)
                    };

                case 908: //Cattle Events - MiscCost
                    return miscCostAppearance ??= new Appearance
                    {
                        BackColor = eventMiscCostColour,
                        ForeColor = Colour.FontBlackWhite(eventMiscCostColour)
                    };

                case 909: // Cattle Events - Retag
                    return retagAppearance ??= new Appearance
                    {
                        BackColor = eventRetagColour,
                        ForeColor = Colour.FontBlackWhite(eventRetagColour)
                    };

                case 910: // Cattle Events - Relocate
                    return relocateAppearance ??= new Appearance
                    {
                        BackColor = eventRelocateColour,
                        ForeColor = Colour.FontBlackWhite(eventRelocateColour)
                    };

                case 911: // Cattle Events - Scrotal Circumference
                    return sbcsAppearance ??= new Appearance
                    {
                        BackColor = eventSbcsColour,
                        ForeColor = Colour.FontBlackWhite(eventSbcsColour)
                    };

                case 912: // Cattle Events - Nourish
                    return nourishAppearance ??= new Appearance
                    {
                        BackColor = eventNourishColour,
                        ForeColor = Colour.FontBlackWhite(eventNourishColour)
                    };

                case 913: // Cattle Events - Weaning
                    return weaningAppearance ??= new Appearance
                    {
                        BackColor = eventWeaningColour,
                        ForeColor = Colour.FontBlackWhite(eventWeaningColour)
                    };
            }

            // Codes with no case, such as 101 or 903, return null.
            return null;
        }

        /// <summary>
        /// Calls Dispose on each of the sixteen event appearances that has been created; the two
        /// direction appearances are left alone.
        /// </summary>
        public void ClearEventType()
        {
            this.deathAppearance?.Dispose();
            this.purchaseAppearance?.Dispose();
            this.dummyOnAppearance?.Dispose();
            this.movementOnAppearance?.Dispose();
            this.saleAppearance?.Dispose();
            this.movementOffAppearance?.Dispose();
            this.birthAppearance?.Dispose();
            this.serviceAppearance?.Dispose();
            this.weightAppearance?.Dispose();
            this.treatmentAppearance?.Dispose();
            this.miscCostAppearance?.Dispose();
            this.retagAppearance?.Dispose();
            this.relocateAppearance?.Dispose();
            this.sbcsAppearance?.Dispose();
            this.nourishAppearance?.Dispose();
            this.weaningAppearance?.Dispose();
        }

        /// <summary>
        /// Calls Dispose on the two direction appearances if they exist; the event appearances are
        /// not touched.
        /// </summary>
        public void ClearDirection()
        {
            this.directionOnAppearance?.Dispose();
            this.directionOffAppearance?.Dispose();
        }

        /// <summary>
        /// Writes this instance through the shared data adapter under "Overlay" and "Cattle". Load
        /// must use the same two names to read it back.
        /// </summary>
        public void Save()
        {
            Settings.DataAdapter.Save(this, "Overlay", "Cattle");
        }

        /// <summary>
        /// Static, so it can create the settings object before any instance exists. It returns
        /// whatever the adapter produces for the "Overlay" and "Cattle" pair that Save writes to.
        /// </summary>
        public static OverlayEvent Load()
        {
            return Settings.DataAdapter.Load<OverlayEvent>("Overlay", "Cattle");
        }

        /// <summary>
        /// Covers all eighteen cached appearances, the sixteen event ones and both direction ones.
        /// This is the same set that ClearEventType and ClearDirection release together.
        /// </summary>
        public void Dispose()
        {
            this.deathAppearance?.Dispose();
            this.purchaseAppearance?.Dispose();
            this.dummyOnAppearance?.Dispose();
            this.movementOnAppearance?.Dispose();
            this.saleAppearance?.Dispose();
            this.movementOffAppearance?.Dispose();
            this.birthAppearance?.Dispose();
            this.serviceAppearance?.Dispose();
            this.weightAppearance?.Dispose();
            this.treatmentAppearance?.Dispose();
            this.miscCostAppearance?.Dispose();
            this.retagAppearance?.Dispose();
            this.relocateAppearance?.Dispose();
            this.sbcsAppearance?.Dispose();
            this.nourishAppearance?.Dispose();
            this.weaningAppearance?.Dispose();

            this.directionOnAppearance?.Dispose();
            this.directionOffAppearance?.Dispose();
        }
    }
}
