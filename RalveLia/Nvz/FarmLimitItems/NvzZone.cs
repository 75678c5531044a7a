namespace RalveLia.Nvz.FarmLimitItems
{
    /// <summary>
    /// NvZone values of a farm limit area, as frmAddFarmLimit stores them: 0 inside the NVZ, 1
    /// outside.
    /// </summary>
    public static class NvzZone
    {
        public const int Inside = 0;
        public const int Outside = 1;
    }
}
