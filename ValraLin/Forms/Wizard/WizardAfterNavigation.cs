/*
 * Signature for handlers that run after wizard navigation, with WizardAfterNavigationEventArgs.
 */
namespace ValraLin.Forms.Wizard
{
    public delegate void WizardAfterNavigation(object sender, WizardAfterNavigationEventArgs e);
}
