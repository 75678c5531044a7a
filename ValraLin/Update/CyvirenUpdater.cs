/*
 * Checks for updates by running wyUpdate.exe from the application folder and passing its result to
 * registered callbacks. Add stores a callback under a Guid. Check starts the tool in check-only
 * mode, with a server argument when ServerUrl is not empty. When the process exits, Process_Exited
 * hands the exit code, or Disabled if updates are not allowed, to every callback. A callback
 * registered under Guid.Empty is called once and then removed. ForceUpdate starts the tool in full
 * mode and then runs ExitAction.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ValraLin.Data;
using Logs = ValraLin.Data.Logs;

namespace ValraLin.Update
{
    public abstract class CyvirenUpdater
    {
        /// <summary>
        /// These are the result codes callbacks receive. Process_Exited passes the tool's exit code
        /// through unchanged and substitutes Disabled only when AllowUpdate is false.
        /// </summary>
        public const int Latest = 0;
        public const int Error = 1;
        public const int Update = 2;
        public const int Disabled = 3;

        /// <summary>
        /// The lock is static, so every updater instance serializes changes to its callbacks and
        /// their dispatch through one shared lock.
        /// </summary>
        private static readonly Object runLock = new Object();
        private readonly ConcurrentDictionary<Guid, Action<int>> actionList;
        private readonly Process process;
        /// <summary>
        /// The flag is set by Check and cleared on exit or on a failed start. It is read and
        /// written outside the lock.
        /// </summary>
        private Boolean checking;

        protected CyvirenUpdater()
        {
            actionList = new ConcurrentDictionary<Guid, Action<int>>();
            process = new Process();
            process.Exited += Process_Exited;
            process.EnableRaisingEvents = true;
            process.StartInfo.FileName = Path.Combine(Path.GetDirectoryName(Application.ExecutablePath)!, "wyUpdate.exe");
        }

        protected virtual String ServerUrl => String.Empty;

        protected virtual Boolean AllowUpdate => true;

        protected virtual Action ExitAction => Application.Exit;

        public virtual String SoftwareName => String.Empty;

        public virtual Image? Logo => null;

        /// <summary>
        /// Register an id and an action to be perfomed when the updater has to do something
        /// </summary>
        /// <param name="id"></param>
        /// <param name="action"></param>
        /// <param name="runCheck">Boolean, if true the updater will check for updates on add</param>
        public void Add(Guid id, Action<Int32> action, Boolean runCheck)
        {
            lock (runLock)
            {
                // TryAdd keeps the first action for an id, so a second Add with the same id is
                // ignored.
                actionList.TryAdd(id, action);
            }
            if (runCheck)
            {
                Check();
            }
        }

        /// <summary>
        /// Remove a registered action from the updater
        /// </summary>
        /// <param name="id"></param>
        public void Remove(Guid id)
        {
            lock (runLock)
            {
                _ = actionList.TryRemove(id, out _);
            }
        }

        /// <summary>
        /// Triggers the updater to perform a check for updates
        /// </summary>
        public void Check()
        {
            // A check that is already running is not restarted. Callers still get its result
            // through their registered action when it exits.
            if (checking)
            {
                return;
            }

            checking = true;

            var arguments = "-quickcheck -justcheck -noerr";
            if (!ServerUrl.Empty())
            {
                arguments += " -server=\"" + ServerUrl + "\"";
            }
            process.StartInfo.Arguments = arguments;
            // A missing update tool is logged, as in ForceUpdate, and no result is reported.
            try
            {
                process.Start();
            }
            catch (Win32Exception ex)
            {
                // The flag is cleared so a later Check can try again. No callback is run for this
                // failed attempt.
                checking = false;
                Logs.Error.Add(ex);
            }
        }

        private void Process_Exited(object? sender, EventArgs e)
        {
            var process = (Process)sender!;
            var result = AllowUpdate ? process.ExitCode : Disabled;

            lock (runLock)
            {
                // ToList takes a snapshot, so an Add or Remove from another thread does not
                // disturb this loop. The Guid.Empty entry is skipped here and handled below.
                foreach (var action in actionList.ToList().Where(kvp => kvp.Key != Guid.Empty))
                {
                    action.Value(result);
                }
            }
            // The flag is cleared before the one-shot callback runs, so that callback may start a
            // new Check.
            checking = false;
            // Removing the Guid.Empty entry before calling it means it runs for one result only.
            // It is called outside the lock.
            if (actionList.TryRemove(Guid.Empty, out var eventAction))
            {
                eventAction!(result);
            }
        }

        public virtual void ForceUpdate()
        {
            if (!AllowUpdate)
            {
                return;
            }

            try
            {
                if (ServerUrl.Empty())
                {
                    Process.Start(Path.Combine(Path.GetDirectoryName(Application.ExecutablePath)!, "wyUpdate.exe"));
                }
                else
                {
                    Process.Start(Path.Combine(Path.GetDirectoryName(Application.ExecutablePath)!, "wyUpdate.exe"), "-server=\"" + ServerUrl + "\"");
                }
                // ExitAction runs only if Process.Start did not throw. A Win32Exception skips it
                // and is logged.
                ExitAction();
            }
            catch (Win32Exception ex)
            {
                Logs.Error.Add(ex);
            }
        }
    }
}
