/*
 * Holds the milk recording figures for one lactation event: yield, butterfat, protein and lactose
 * percentages and somatic cell count. Each property setter marks the object dirty only when the
 * new value differs from the stored one.
 */
using System.Data.Common;
using ValraLin.Data;

namespace RalveLia.Data.Cattle {
	/// <summary>Contains details on a single lactation event</summary>
	public partial class Lactation : Event {

		/// <summary>The milk yield</summary>
		protected decimal milkYield;
		/// <summary>The butterfat percentage</summary>
		protected decimal butterfatPercent;
		/// <summary>The protein percentage</summary>
		protected decimal proteinPercent;
		/// <summary>The lactose percentage</summary>
		protected decimal lactosePercent;
		/// <summary>The somatic cell count</summary>
		protected int somaticCellCount;

		/// <summary>Creates a new instance of this class</summary>
		public Lactation() {
			// The event type is fixed here, and every figure starts at zero.
			eventType = Enums.EventType.Lactation;
			milkYield = 0.0M;
			butterfatPercent = 0.0M;
			proteinPercent = 0.0M;
			lactosePercent = 0.0M;
			somaticCellCount = 0;
		}

		public decimal MilkYield {
			get => milkYield;
			set {
				// Decimal equality ignores scale, so setting 1.00 when 1.0 is stored counts as no
				// change and leaves dirty as it was.
				if (milkYield != value) {
					milkYield = value;
					dirty = true;
				}
			}
		}

		public decimal ButterfatPercent {
			get => butterfatPercent;
			set {
				if (butterfatPercent != value) {
					butterfatPercent = value;
					dirty = true;
				}
			}
		}
		
		public decimal ProteinPercent {
			get => proteinPercent;
			set {
				if (proteinPercent != value) {
					proteinPercent = value;
					dirty = true;
				}
			}
		}

		public decimal LactosePercent {
			get => lactosePercent;
			set {
				if (lactosePercent != value) {
					lactosePercent = value;
					dirty = true;
				}
			}
		}
		
		public int SomaticCellCount {
			get => somaticCellCount;
			set {
				// An equal count is a no-op, so dirty is not set.
				if (somaticCellCount != value) {
					somaticCellCount = value;
					dirty = true;
				}
			}
		}
	}
}
