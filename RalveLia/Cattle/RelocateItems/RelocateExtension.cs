/*
 * Wraps a Relocate record for an animal, exposing its details read-only while weight and
 * temperature are edited on local copies that reach the record only through Commit.
 */
namespace RalveLia.Cattle.RelocateItems
{
	using System;
	using Data.Cattle;

	public class RelocateExtension
	{
		private readonly Relocate relocate;

		public RelocateExtension(Animal animal)
		{
			this.relocate = new Relocate { Animal = animal };

			Initialise();
		}

		public bool IsCalf { get; set; }

		public int AnimalId => relocate.AnimalId;

		public string Eartag => relocate.Eartag;

		public string ManagementTag => relocate.ManagementTag;

		public DateTime DateOfBirth => relocate.DateOfBirth;

		public int CattleStatus => relocate.CattleStatus;

		public string Breed => relocate.Breed;

		public decimal Weight { get; set; }

		public decimal Temperature { get; set; }

		private void Initialise()
		{
			Weight = this.relocate.Weight;
			Temperature = this.relocate.Temperature;
		}

		/// <summary>
		/// Until this runs, GetRelocate returns the record with its original weight and
		/// temperature, not the edited values.
		/// </summary>
		public Relocate Commit()
		{
			this.relocate.Weight = this.Weight;
			this.relocate.Temperature = this.Temperature;

			return this.relocate;
		}
		
		public Relocate GetRelocate()
		{
			return this.relocate;
		}
	}
}
