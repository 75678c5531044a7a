/*
 * Maps the panel indices 1 to 5 to their input panel controls, and describes the default and
 * selectable stack items for them. The Index values in Default and Candidates use the same numbers
 * as the constants, so an item picked from either list resolves through CreatePanel.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using ValraLin.Data.Layout;
using ValraLin.Stack;

namespace RalveLia.Cattle.ConsoleItems.Inputs {
	public class InputCreator : StackCreator {
		public const int Weight = 1;
		public const int Pd = 2;
		public const int TbTest = 3;
		public const int BodyCondition = 4;
		public const int Pelvic = 5;

		#region Methods
		/// <summary>
		/// Any index outside 1 to 5, such as 0 or 6, falls to the default case and yields null, so
		/// callers must handle a missing panel.
		/// </summary>
		public override Control CreatePanel(int index) {
			InputPanel panel;
			switch (index) {
				case Weight: panel = new iptWeight(); break;
				case Pd: panel = new iptPd(); break;
				case TbTest: panel = new iptTbTest(); break;
				case BodyCondition: panel = new iptBodyCondition(); break;
				case Pelvic: panel = new iptPelvic(); break;
				default: return null;
			}
			return panel;
		}

		/// <summary>
		/// Only item 1 (Weight) starts visible; items 2 to 5 are added but hidden, each at a
		/// Position equal to its Index minus one.
		/// </summary>
		public override StackLayout Default(int columnIndex) {
			return new StackLayout() {
				LayoutIndex = 2, 
				LayoutColumnIndex = columnIndex,

				Stack = {
					ShowPanelType = false,
					Items = {
						new StackItem() {
							Index = 1,
							Hidden = false,
							Position = 0
						},
						new StackItem() {
							Index = 2,
							Hidden = true,
							Position = 1
						},
						new StackItem() {
							Index = 3,
							Hidden = true,
							Position = 2
						},
						new StackItem() {
							Index = 4,
							Hidden = true,
							Position = 3
						},
						new StackItem() {
							Index = 5,
							Hidden = true,
							Position = 4
						}
					}
				}
			};
		}

		public override List<StackItem> Candidates() {
			return new List<StackItem>() {
				new StackItem() { Index = 1, Name = "Weight" },
				new StackItem() { Index = 2, Name = "PD" },
				new StackItem() { Index = 3, Name = "TB Test" },
				new StackItem() { Index = 4, Name = "Body Condition Score" },
				new StackItem() { Index = 5, Name = "Pelvic Measurements" }
			};
		}
		#endregion Methods
	}
}
