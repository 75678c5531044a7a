/*
 * Declares what an event record exposes: its id, editable details such as date, type, weight,
 * notes and moves, and derived ages and estimates.
 */
using System;

namespace RalveLia.Data.Cattle.Interfaces
{
	public interface IEvent
	{
		int EventId { get; }
		int EventGroup { get; set; }
		DateTime EventDate { get; set; }
		int EventType { get; set; }
		decimal Weight { get; set; }
		string EventNotes { get; set; }
		int CattleStatusAtEvent { get; set; }
		decimal Temperature { get; set; }
		int MovedFrom { get; set; }
		int MovedTo { get; set; }
		/// <summary>
		/// Ages and estimates have only getters, so implementers work them out rather than take
		/// them as input.
		/// </summary>
		int AgeAtEventInDays { get; }
		int AgeAtEventInMonths { get; }
		string AgeAtEventInMonthDays { get; }
		string AgeAtEventYearMonthDays { get; }
		decimal EstimatedCarcass { get; }
		decimal EstimatedValue { get; }
	}
}
