/*
 * Holds process-wide culture and time zone settings that are resolved lazily on first read and can
 * be replaced through the setters. Both getters share one lock for first-time initialization, and
 * ActiveTimeZoneNow derives the current time from the active zone.
 */
using Brabenia.Domain.Security;
using System;
using System.Globalization;
using System.Security.Principal;
using System.Threading;

namespace Brabenia.Domain.Common.Globalization
{
    /// <summary>
    /// Clase estatica que contiene funciones para el manejo
    /// general de globalizacion
    /// </summary>
    public static class GlobalizationUtilities
    {
        private static readonly object syncRoot = new();

        private const string _UTC_TIME_ZONE_INFO = "UTC";

        private static CultureInfo _activeCultureInfo;

        private static TimeZoneInfo s_activeTimeZoneInfo;

        /// <summary>
        /// Obtiene la configuración activa del sistema
        /// </summary>
        public static CultureInfo ActiveCultureInfo
        {
            get
            {
                // Double-checked lock: the outer test skips locking after the first read, and the
                // inner test keeps two racing threads from both assigning.
                if (_activeCultureInfo == null)
                {
                    lock (syncRoot)
                    {
                        if (_activeCultureInfo == null)
                        {
                            // Captures the UI culture of whichever thread reads first; later
                            // threads get that same value, not their own culture.
                            _activeCultureInfo = Thread.CurrentThread.CurrentUICulture;
                        }
                    }
                }

                return _activeCultureInfo;
            }
                
            set
            {
                // Not locked; assigning null makes the next read capture a thread culture again.
                _activeCultureInfo = value;
            }
        }

        /// <summary>
        /// Obtiene el timezone activo
        /// </summary>
        public static TimeZoneInfo ActiveTimeZoneInfo
        {
            get
            {
                if (s_activeTimeZoneInfo == null)
                {
                    lock (syncRoot)
                    {
                        if (s_activeTimeZoneInfo == null)
                        {
                            // FindSystemTimeZoneById throws TimeZoneNotFoundException when no zone
                            // has this id, leaving the field null so the next read tries again.
                            s_activeTimeZoneInfo = TimeZoneInfo.FindSystemTimeZoneById(_UTC_TIME_ZONE_INFO);
                        }

                    }
                }

                return s_activeTimeZoneInfo;
            }
            set => s_activeTimeZoneInfo = value;
        }

        /// <summary>
        /// Obtiene la fecha actual con la cultura del sistema
        /// </summary>
        public static DateTime ActiveTimeZoneNow
        {
            get
            {
                // Example: with a zone at UTC-05:00 and no daylight saving, 15:00 UTC gives 10:00.
                return TimeZoneInfo.ConvertTimeFromUtc(DateTime.UtcNow, ActiveTimeZoneInfo);
            }
        }

    }
}
