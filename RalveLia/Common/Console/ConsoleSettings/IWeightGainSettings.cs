namespace RalveLia.Common.Console.ConsoleSettings
{
    /// <summary>
    /// The weight and gain value types a weight-gain console panel shows: the cattle and the sheep
    /// panel's settings both, so one Weight Gain dialog edits either (saved by their own type).
    /// </summary>
    public interface IWeightGainSettings
    {
        int WeightValue { get; set; }

        int GainValue { get; set; }
    }
}
