/*
 * Counts down with a one-second WinForms timer, writing the seconds left into the chosen action's
 * caption. At zero it restores the caption and executes the action. StopCountDown is the single
 * cleanup path, used on restart, on completion and on deactivation.
 */
using System;
using System.Windows.Forms;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Actions;

namespace Fentania.Win
{
    /// <summary>
    /// Runs an action by itself after a count-down of seconds; the action's caption shows the seconds left.
    /// </summary>
    public class WinAutoExecuteController : WindowController {
        private Timer timer;
        private SimpleAction action;
        private string caption;

        public int SecondsLeft { get; private set; }

        public void InitializeCountDown(int seconds, SimpleAction actionToExecute) {
            // Starting again cancels any running countdown and gives the earlier action its
            // caption back first.
            StopCountDown();
            action = actionToExecute;
            caption = action.Caption;
            SecondsLeft = seconds;
            action.Caption = caption + " (" + SecondsLeft + ")";
            timer = new Timer { Interval = 1000 };
            timer.Tick += (sender, e) => Tick();
            timer.Start();
        }
        private void Tick() {
            // Starting from 3 seconds, the first ticks show (2) and (1), and the third tick
            // reaches 0 and executes. Starting at 0 or less, the first tick executes.
            SecondsLeft--;
            if(SecondsLeft > 0) {
                action.Caption = caption + " (" + SecondsLeft + ")";
                return;
            }
            // The action is held locally because StopCountDown clears the field. Stopping first
            // restores the caption and disposes the timer, so it cannot tick again while the
            // action runs.
            SimpleAction toExecute = action;
            StopCountDown();
            toExecute.DoExecute();
        }
        private void StopCountDown() {
            if(timer != null) { timer.Dispose(); timer = null; }
            if(action != null) { action.Caption = caption; action = null; }
        }
        protected override void OnDeactivated() {
            StopCountDown();
            base.OnDeactivated();
        }
    }
}
