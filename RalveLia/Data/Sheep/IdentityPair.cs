namespace RalveLia.Data.Sheep
{
    /// <summary>
    /// An eartag read from a handset with the management tag (or spray number) it carried, and the
    /// animal found for the eartag (null where none).
    /// </summary>
    public class IdentityPair
    {
        public Animal Animal { get; set; }
        public string Eartag { get; set; }
        public string ManagementTag { get; set; }
    }
}
