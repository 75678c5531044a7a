/*
 * Signature for wizard validation handlers, receiving WizardValidationEventArgs.
 */
namespace ValraLin.Forms.Wizard
{
    public delegate void WizardValidation(object sender, WizardValidationEventArgs e);
}
