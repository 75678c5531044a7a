namespace ValraLin.Data.Logs
{
    /// <summary>
    /// Debug log in UserDataFolder\Logs\Debug, the folder the options screen opens.
    /// </summary>
    public static class Debug
    {
        public static void Add(string text)
        {
            LogFile.Write("Debug", text);
        }
    }
}
