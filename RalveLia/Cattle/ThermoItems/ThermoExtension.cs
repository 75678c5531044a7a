/*
 * Holds editable copies of a Thermo record's weight and temperature: the constructor creates the
 * record for the animal and copies its values in, and Commit writes them back.
 */
using System;
using RalveLia.Data.Cattle;

namespace RalveLia.Cattle.ThermoItems
{
	public class ThermoExtension
	{
		private readonly Thermo thermo;

		public ThermoExtension(Animal animal)
		{
			thermo = new Thermo {Animal = animal};
			Initialise();
		}

		#region Animal properties

		public int AnimalId => thermo.AnimalId;
		public string Eartag => thermo.Eartag;
		public string ManagementTag => thermo.ManagementTag;
		public DateTime DateOfBirth => thermo.DateOfBirth;
		public int CattleStatus => thermo.CattleStatus;
		public string Breed => thermo.Breed;

		#endregion

		#region Event properties

		public decimal Weight { get; set; }
		public decimal Temperature { get; set; }

		#endregion

		private void Initialise()
		{
			Weight = thermo.Weight;
			Temperature = thermo.Temperature;
		}

		/// <summary>
		/// Edits stay on this wrapper until Commit runs; GetThermo returns the same record without
		/// copying them back.
		/// </summary>
		public Thermo Commit()
		{
			thermo.Weight = Weight;
			thermo.Temperature = Temperature;

			return thermo;
		}

		public Thermo GetThermo()
		{
			return thermo;
		}
	}
}
