/*
 * Decides at startup whether the program may run and with what rights. It authenticates, then
 * saves the returned subscription details to the stored credentials and settings. When the server
 * check fails it falls back to the login dialog or to the stored expiry. It then puts the program
 * into read-only mode when a trial or paid subscription has lapsed. CheckSubscription returns null
 * when the user cancels, a restart is requested or the instructions check fails, and IsReadOnly
 * later reuses the read-only flag it sets.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using ValraLin.Data;
using ValraLin.Data.Logs;
using static ValraLin.Extensions;
using ValraLin.ManagedDB;

using RalveLia.Data;
using RalveLia.Data.Transfer;
using RalveLia.Data.Membership;
using RalveLia.Data.FarmServices;
using RalveLia.Common.Dialogs;

namespace RalveLia.Common.Membership {
	public class Authentication {
		public static FmSubscription2 CheckSubscription(frmSplash splash) {
			var subscription = Data.Membership.Authentication.Authenticate();    //try to authenticate user

			// Stays at BLANK_DATE for statuses handled by default, so the expiry tests below
			// compare against that value.
			DateTime expiry = Constants.BLANK_DATE;
			switch (subscription.CheckStatus) {
				case FmSubscription2.CheckStatuses.Success:
					using (var credentials = Credentials.Load()) {
						credentials.SubscriptionExpiry = expiry = subscription.Expiry;
						credentials.Components = subscription.Components;
						credentials.Active = true;
						credentials.IsDemo = Globals.IsTrial = subscription.IsTrial;
						credentials.TestMode = Globals.TestMode = subscription.TestMode;
						credentials.Save();
					}
					Settings.Software.Company.Index = subscription.Company;
					Settings.Software.Support.Index = subscription.Support;
					Settings.Software.Product.Index = subscription.Product;
					Settings.Software.Save();

					Settings.Application.UpdateServer3    = subscription.UpdateServer;
					Settings.Application.OnlineDatabases  = subscription.Databases.ToList();
					Settings.Application.Save();
					break;

				// The splash is hidden while the modal login is open. Cancelling returns null;
				// otherwise the login's subscription is stored exactly like a direct server
				// success.
				case FmSubscription2.CheckStatuses.NoAccess:            //credentials failed
				  using (var loginForm = new frmLogin()) {
						splash.Hide();
						if (loginForm.ShowDialog() != DialogResult.OK) {
							return null;
						}
						splash.Show();
						subscription = loginForm.Subscription;
					}
					goto case FmSubscription2.CheckStatuses.Success;
					

				// When the server rejects this version or feature, the error is logged and the
				// stored expiry is used. If the stored credentials are still active, startup
				// continues without new details; otherwise the user must log in again.
				case FmSubscription2.CheckStatuses.AppNeedsUpdating:     //version of app is not up to date with server
				case FmSubscription2.CheckStatuses.FeatureMissing:       //feature that we are using no longer exists
					Error.Add(new Exception(subscription.Instructions));
					using (var credentials = Credentials.Load()) {
						expiry = credentials.SubscriptionExpiry;
						if (credentials.Active) {
							break;
						}
					}
					goto case FmSubscription2.CheckStatuses.NoAccess;


				default:
					break;
			}

			// A trial is locked from the day after expiry, while paid subscriptions get 30 days of
			// grace: a paid user is locked only once today is more than 30 days past expiry.
			// Declining any dialog leaves IsReadOnly set and startup continues.
			if (Globals.IsTrial && DateTime.Today > expiry) {
				Globals.IsReadOnly = true;
				splash.Hide();
				using (var form = new frmExpiredTrial()) {
					if (form.ShowDialog() == DialogResult.OK) {
						using (var form2 = new frmAddSubscription()) {
							if (form2.ShowDialog() == DialogResult.OK) {
								Management.Restart();
								return null;
							}
						}
					}
				}
				splash.Show();
			}
			else if (!Globals.IsTrial && DateTime.Today > expiry.AddDays(30) && subscription.InvoicesUnpaid?.Any() == true) {
				// Reached only for paid subscriptions more than 30 days past expiry that have at
				// least one unpaid invoice; a null InvoicesUnpaid counts as none, so the next
				// branch handles it.
				Globals.IsReadOnly = true;
				splash.Hide();
				using (var form = new frmExpiredInvoice()) {
					if (form.ShowDialog() == DialogResult.Retry) {
						Management.Restart();
						return null;
					}
				}
				splash.Show();
			}
			else if (!Globals.IsTrial && DateTime.Today > expiry.AddDays(30)) {
				Globals.IsReadOnly = true;
				splash.Hide();
				using (var form = new frmExpiredCustomer()) {
					if (form.ShowDialog() == DialogResult.Retry) {
						Management.Restart();
						return null;
					}
				}
				splash.Show();
			}

			// Server instructions get a final say even after a successful check; a false result
			// aborts with null.
			if (!FeedbackManager.CheckInstructions(subscription.Instructions)) {
				return null;
			}
			return subscription;
		}

		/// <summary>
		/// Returns true whenever the read-only flag is set, after showing the matching dialog. A
		/// trial user may buy a subscription from there, which restarts the program.
		/// </summary>
		public static bool IsReadOnly() {
			if (!Globals.IsReadOnly) {
				return false;
			}

			if (Globals.IsTrial) {
				using (var form = new frmExpiredTrial()) {
					if (form.ShowDialog() == DialogResult.OK) {
						using (var form2 = new frmAddSubscription()) {
							if (form2.ShowDialog() == DialogResult.OK) {
								Management.Restart();
							}
						}
					}
				}
			}
			else {
				using (var form = new frmReadOnly()) {
					form.ShowDialog();
				}
			}
			return true;
		}

	}
}
