using System;

namespace RalveLia.Sheep.Portal
{
    /// <summary>
    /// <para>Use the <see cref="CreatePanel"/> method instead of typing <see langword="new"/> [TYPE_NAME];</para>
    /// <para>When new portal panels are created retain the index number within the CreatePanel method</para>
    /// <para>Please list in numerical order</para>
    /// </summary>
    public static class PortalPanelIndex
    {
        /// <summary>
        /// Time when a treatment / bandage was applied to the animal / sheep.
        /// </summary>
        public const Int32 SpotTreatment    = 2;
        /// <summary>
        /// An animal / sheep death event has occurred
        /// </summary>
        public const Int32 Death            = 3;
        /// <summary>
        /// An animal / sheep note is being recorded.
        /// </summary>
        public const Int32 Note = 4;
        /// <summary>
        /// Controlled creation of lazy loaded portal panels.
        /// </summary>
        public static pnlPortal CreatePanel(Int32 index)
        {
            // Each call returns a new panel instance. Any index without a case, including 0, 1 or
            // a negative value, returns null, so callers must check for null.
            switch (index)
            {
                // Case labels are the constants above. A new panel needs both a new constant and a
                // case here, and the compiler rejects two cases with the same value.
                case SpotTreatment:
                    return new pnlPortalSpotTreatment();
                case Death:
                    return new pnlPortalDeath();
                case Note:
                    return new pnlPortalNote();                    
                default:
                    return null;
            }
        }
    }
}
