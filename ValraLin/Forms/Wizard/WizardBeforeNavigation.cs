/*
 * Signature for handlers that run before wizard navigation, with WizardBeforeNavigationEventArgs.
 */
namespace ValraLin.Forms.Wizard
{
    public delegate void WizardBeforeNavigation(object sender, WizardBeforeNavigationEventArgs e);
}
