/*
 * Signature for wizard between-navigation handlers, receiving WizardBetweenNavigationEventArgs.
 */
namespace ValraLin.Forms.Wizard
{
    public delegate void WizardBetweenNavigation(object sender, WizardBetweenNavigationEventArgs e);
}
