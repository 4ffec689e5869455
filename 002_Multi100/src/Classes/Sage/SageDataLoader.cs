/*
 * Loads the reference data that the program keeps in static Program properties, running a fixed
 * list of steps against one SageConnection and reporting through begin, progress, cancel and end
 * events. Load walks the step list in order, and each step queries one table and stores the result
 * before the next step starts. Cancel only sets a flag that Load checks after a step completes, so
 * a running query is never interrupted. Every call to Load raises ProgressBegin first and
 * ProgressEnd last, whatever the outcome.
 */
using Multi_100.Properties;
using Pro;
using Pro.Events;
using Pro.Sage.Data;
using System;
using System.Collections.Generic;

namespace Multi_100.Classes.Sage
{
    public class SageDataLoader : IProgressable, ICancelable
    {
        /// <summary>
        /// Set by Cancel and reset at the start of each Load; read after every step and again after
        /// the loop.
        /// </summary>
        private bool _cancel;

        public SageDataLoader()
        {
        }

        public void Load(SageConnection sageConn)
        {
            OnProgressBegin(new EventArgs());

            DateTime timeStart = DateTime.Now;
            long currIncr = 0;
            long totalIncr = 0;
            _cancel = false;
            EndReason endReason = EndReason.None;
            String exceptionMessage = null;

            try
            {
                List<LoadId> list = GenerateLoadList();
                totalIncr = list.Count;

                for (currIncr = 0; currIncr < totalIncr; currIncr++)
                {
                    // Progress is reported once before and once after each step, and both messages
                    // show the same 1-based step number; for example, step index 2 of 6 sends
                    // progress 2 and then 3, both labelled with step 3 of 6.
                    OnProgress(new ProgressEventArgs(currIncr, totalIncr, DateTime.Now - timeStart, string.Format(Resources.SageDataLoadingFormat, currIncr + 1, totalIncr)));

                    switch (list[(int)currIncr])
                    {
                        case LoadId.Dossier:
                            // Takes the first row; an empty table throws on the index, and the
                            // catch turns that into an OnError end.
                            Program.Dossier = SageObjectParameterCollection<P_DOSSIER>.GetAll(sageConn)[0];
                            break;
                        case LoadId.Devise:
                            List<SageParameter> sageParametersWhere = new List<SageParameter>();
                            // Reads Program.Dossier, which the previous step sets, so Dossier must
                            // stay before Devise in the load list.
                            sageParametersWhere.Add(new SageParameter("@N_DeviseCompte", SageDbType.Int, Program.Dossier.N_DeviseCompte));
                            Program.Devise = SageObjectParameterCollection<P_DEVISE>.GetByWhere(sageConn, "WHERE cbIndice = @N_DeviseCompte", sageParametersWhere)[0];
                            break;
                        case LoadId.Fiscal:
                            Program.Fiscal = SageObjectParameterCollection<P_FISCAL>.GetAll(sageConn)[0];
                            break;
                        case LoadId.GeneralAccounts:
                            Program.GeneralAccounts = SageObjectFileCollection<F_COMPTEG>.GetAll(sageConn);
                            break;
                        case LoadId.TaxCodes:
                            Program.TaxCodes = SageObjectFileCollection<F_TAXE>.GetAll(sageConn);
                            break;
                        case LoadId.JournalCodes:
                            Program.JournalCodes = SageObjectFileCollection<F_JOURNAUX>.GetAll(sageConn);
                            break;
                    }

                    OnProgress(new ProgressEventArgs(currIncr + 1, totalIncr, DateTime.Now - timeStart, string.Format(Resources.SageDataLoadingFormat, currIncr + 1, totalIncr)));

                    // Checked only after a step, so the current step's data is already stored when
                    // a cancel stops the loop.
                    if (_cancel)
                        break;
                }
            }
            catch (Exception ex)
            {
                // A failure skips the remaining steps, and whatever was already loaded stays in
                // Program.
                endReason = EndReason.OnError;
                exceptionMessage = ex.Message;
            }

            // A pending cancel overrides an error: if Cancel was called and a step then threw, the
            // end reason is Canceled, though the exception message is still passed along.
            if (_cancel)
            {
                OnProgressCanceled(new EventArgs());
                endReason = EndReason.Canceled;
            }
            else if (endReason != EndReason.OnError)
                endReason = EndReason.Normally;

            OnProgressEnd(new ProgressEndEventArgs(endReason, exceptionMessage));
        }

        protected void OnProgressBegin(EventArgs e)
        {
            // Copying the delegate to a local before the null check keeps a handler removed on
            // another thread from causing a call on null between the check and the invoke.
            EventHandler ph = ProgressBegin;
            if (ph != null)
                ph(this, e);
        }

        public event EventHandler ProgressBegin;

        protected void OnProgress(ProgressEventArgs e)
        {
            ProgressEventHandler ph = Progress;
            if (ph != null)
                ph(this, e);
        }

        public event ProgressEventHandler Progress;

        protected void OnProgressEnd(ProgressEndEventArgs e)
        {
            ProgressEndEventHandler ph = ProgressEnd;
            if (ph != null)
                ph(this, e);
        }

        public event ProgressEndEventHandler ProgressEnd;

        protected void OnProgressCanceled(EventArgs e)
        {
            EventHandler ph = ProgressCanceled;
            if (ph != null)
                ph(this, e);
        }

        public event EventHandler ProgressCanceled;

        public void Cancel()
        {
            _cancel = true;
        }

        private List<LoadId> GenerateLoadList()
        {
            // Order matters because Devise reads the dossier loaded by the Dossier step; the
            // list's count is also the progress total.
            List<LoadId> list = new List<LoadId>() { 
                LoadId.Dossier, 
                LoadId.Devise, 
                LoadId.Fiscal, 
                LoadId.GeneralAccounts, 
                LoadId.TaxCodes,
                LoadId.JournalCodes
            };

            return list;
        }

        private enum LoadId
        {
            Dossier, 
            Devise,
            Fiscal, 
            GeneralAccounts,
            TaxCodes,
            JournalCodes
        }
    }
}
