/*
 * Presents a device's color usage log to the UI in read-only form by adapting the
 * hpPlsdmColorUsageLog object fetched from the XmlObjectManager to the
 * ColorUsageLogPageElementHelperMapper contract. The constructor fetches the log once, and every
 * getter reads from that stored object. Job entries are wrapped on demand in the nested
 * PlsdmColorUsageJobLogEntry adapter. The only write is ClearColorUsageJobLog, which changes the
 * stored log and then sends it back through the object manager as a partial set.
 */
using System;

using Com.HP.HPXML;
using Com.HP.HPXML.PLSXML;

namespace Com.HP.HPXML.Mapper
{
    #region class PlsdmColorUsageLogPageUiElementMapper
    /// <summary>
    /// PlsdmColorUsageLogPageUiElementMapper
    /// </summary>
    public class PlsdmColorUsageLogPageUiElementMapper : ColorUsageLogPageElementHelperMapper
    {
        /// <summary>
        /// Log object fetched once in the constructor; every override and the clear call go through
        /// it.
        /// </summary>
        private hpPlsdmColorUsageLog _colorUsageLog;

        #region Constructor
        /// <summary>
        ///  Constructor
        /// </summary>
        /// <param name="xmlObjManager"></param>
        /// <param name="set"></param>
        public PlsdmColorUsageLogPageUiElementMapper(XmlObjectManager xmlObjManager, bool set)
            : base(xmlObjManager)
        {
            // This mapper cannot write settings, so passing set true throws before anything is
            // requested from the object manager.
            if (set)
            {
                throw new InvalidOperationException("cannot set elements into PlsdmColorUsageLogPageUiElementMapper");
            }
            // The cast assumes GetTreeObject returns an hpPlsdmColorUsageLog for this type key;
            // any other type raises InvalidCastException here.
            _colorUsageLog = (hpPlsdmColorUsageLog)xmlObjManager.GetTreeObject(typeof(hpPlsdmColorUsageLog));
        }
        #endregion

        #region class PlsdmColorUsageJobLogEntry
        /// <summary>
        ///PlsdmColorUsageJobLogEntry
        /// </summary>
        public class PlsdmColorUsageJobLogEntry : ColorUsageJobLogEntry
        {
            /// <summary>
            /// Source entry; each getter below reads its value from here on every call.
            /// </summary>
            private JobListDefinitionJobEntry _jobEntry;

            #region Constructor
            /// <summary>
            /// Constructor
            /// </summary>
            /// <param name="jobEntry"></param>
            public PlsdmColorUsageJobLogEntry(JobListDefinitionJobEntry jobEntry)
            {
                _jobEntry = jobEntry;
            }
            #endregion

            #region public properties
            /// <summary>
            ///JobDateTime
            /// </summary>
            public override string JobDateTime
            {
                get { return _jobEntry.JobDateTime; }
            }

            /// <summary>
            /// JobUserId
            /// </summary>
            public override string JobUserId
            {
                // Maps the entry's JobUserID onto JobUserId; only the casing of the name differs.
                get { return _jobEntry.JobUserID; }
            }

            /// <summary>
            /// JobName
            /// </summary>
            public override string JobName
            {
                get { return _jobEntry.JobName; }
            }

            /// <summary>
            /// JobApplicationId
            /// </summary>
            public override string JobApplicationId
            {
                get { return _jobEntry.JobApplicationID; }
            }

            /// <summary>
            /// JobMonoSides
            /// </summary>
            public override int JobMonoSides
            {
                get { return _jobEntry.JobMonoSides; }
            }

            /// <summary>
            /// JobColorSides
            /// </summary>
            public override int JobColorSides
            {
                get { return _jobEntry.JobColorSides; }
            }

            /// <summary>
            /// JobTotalSides
            /// </summary>
            public override int JobTotalSides
            {
                get { return _jobEntry.JobTotalSides; }
            }
            #endregion

        }
        #endregion

        #region overriden properties
        /// <summary>
        /// ProductName
        /// </summary>
        public override string ProductName
        {
            get { return _colorUsageLog.ProductName; }
        }

        /// <summary>
        /// ProductSerialNumber
        /// </summary>
        public override string ProductSerialNumber
        {
            get { return _colorUsageLog.ProductSerialNumber; }
        }

        /// <summary>
        /// ColorUsageJobLogList
        /// </summary>
        public override ColorUsageJobLogEntry[] ColorUsageJobLogList
        {
            get
            {
                // A null job list passes through as null rather than an empty array, so callers
                // must check for null; an empty JobList instead yields a zero-length array.
                if (_colorUsageLog.JobList == null)
                {
                    return null;
                }
                else
                {
                    // Sized from JobList.Length so the counter i fills it exactly; for example
                    // three jobs fill slots 0, 1 and 2 in JobList order.
                    PlsdmColorUsageJobLogEntry[] retList = new PlsdmColorUsageJobLogEntry[_colorUsageLog.JobList.Length];
                    int i = 0;
                    foreach (JobListDefinitionJobEntry job in _colorUsageLog.JobList)
                    {
                        // A new wrapper is built for each entry on every read of this property, so
                        // two reads return distinct arrays.
                        retList[i] = new PlsdmColorUsageJobLogEntry(job);
                        i++;
                    }
                    return retList;
                }
            }
        }

        /// <summary>
        /// LogTotalEntries
        /// </summary>
        public override int LogTotalEntries
        {
            // The log totals are read as the log object holds them rather than computed from the
            // job entries above.
            get
            {
                return _colorUsageLog.LogTotalEntries;
            }
        }

        /// <summary>
        /// LogTotalMonoSides
        /// </summary>
        public override int LogTotalMonoSides
        {
            get
            {
                return _colorUsageLog.LogTotalMonoSides;
            }
        }

        /// <summary>
        /// LogTotalColorSides
        /// </summary>
        public override int LogTotalColorSides
        {
            get
            {
                return _colorUsageLog.LogTotalColorSides;
            }
        }

        /// <summary>
        /// LogTotalSides
        /// </summary>
        public override int LogTotalSides
        {
            get
            {
                return _colorUsageLog.LogTotalSides;
            }
        }

        /// <summary>
        /// ClearColorUsageJobLog
        /// </summary>
        public override void ClearColorUsageJobLog()
        {
            // Clears the stored object first so the partial set that follows sends the cleared
            // state; reversing the two steps would send the log unchanged.
            _colorUsageLog.ClearColorUsageJobLog();
            ObjectManager.SetLedmObject(_colorUsageLog, XmlObjectManager.SetType.Partial);
        }
        #endregion
    }
    #endregion
}
