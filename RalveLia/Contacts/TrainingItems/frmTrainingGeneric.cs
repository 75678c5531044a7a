namespace RalveLia.Contacts.TrainingItems
{
    /// <summary>
    /// Closes the generic Listing base; frmTraining's toolbars dock against this type.
    /// </summary>
    public class frmTrainingGeneric : RalveLia.Common.Forms.Listing<Data.Contacts.Training, Data.Contacts.TrainingFactory>
    {
    }
}
