namespace RalveLia.Data.Db
{
    public static class Management
    {
        public static class Pen
        {
            /// <summary>
            /// The group or pen number of an animal that is in none.
            /// </summary>
            public const int BLANK_PEN = -1;
        }
    }
}
