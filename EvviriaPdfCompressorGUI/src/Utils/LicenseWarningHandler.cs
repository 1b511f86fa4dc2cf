/*
 * Tracks page-conversion license quota and warns the user when it runs low. At construction the
 * capacities of all sub-licenses are summed into a born-digital total and a standard total, and
 * warning thresholds are derived from them. Check then refreshes the remaining pages and shows a
 * message box when a threshold is crossed. A WinForms timer, started by StartTimer once parameters
 * exist, runs CheckLicense, which consumes alert timestamps kept in the parameters and registry
 * and shows a tray balloon through the icon given to SetNotifyIcon. LicenseStatus formats
 * per-sub-license details that are attached to each alert.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Reflection;
using System.Collections.Generic;
using Microsoft.Win32;

using Evviria.Common.Utilities;
using Evviria.PdfcUtils;
using Evviria.PdfCompressor.GUI.Resources;

namespace Evviria.PdfCompressor.GUI.Utils
{
	public class LicenseWarningHandler
	{
		private PdfCompressorParameters Parameters { get; set; }

		private enum PageType { Standard, BornDigital };
		/// <summary>
		/// A capacity or copy count exactly equal to this value is treated as unlimited;
		/// DisableWarnings sets both capacity totals to it.
		/// </summary>
		private const uint UnlimitedCopiesMarker = 0x40000000;  // 2^30

		/// <summary>
		/// Created in the constructor but not started until StartTimer supplies the polling
		/// interval.
		/// </summary>
		public System.Windows.Forms.Timer timerLicense;
		/// <summary>
		/// One entry per raised alert, holding the local time and the alert text.
		/// </summary>
		public List<string> AlertHistory = new List<string>();
		/// <summary>
		/// Kept parallel to AlertHistory: the entry at the same index is the LicenseStatus text
		/// captured when that alert was raised.
		/// </summary>
		public List<string> AlertDetails = new List<string>();

		// Holds the value submitted to the notification properties in Registry, in order to not display repeated notification alerts
		private string lastLicenseStatus = "";

		/// <summary>
		/// Source of all license data; sub-licenses are indexed from 0 through NumSubLicenses
		/// inclusive, so loops run NumSubLicenses + 1 times.
		/// </summary>
		private LocalProxy LicenseProxy { get; set; }
		private InstallerParameters InstallerInfo { get; set; }

		/// <summary>
		/// The capacity totals are set by ComputeCapacities, while the two available counts are
		/// refreshed on every Check so the previous values can be compared against them.
		/// </summary>
		private uint BornDigitalCapacity { get; set; }
		private uint StandardCapacity { get; set; }
		private uint BornDigitalAvailable { get; set; }
		private uint StandardAvailable { get; set; }

		// warning configuration
		private readonly double[] _WarnRatios = new double[] { 0.01, 0.05 };    // 1%, 5%
		/// <summary>
		/// ComputeWarnCounts pairs each ratio with the absolute limit at the same index.
		/// </summary>
		private readonly uint[] _WarnAbsValues = new uint[] { 1000, 5000 };     // 1000, 5.000
		/// <summary>
		/// These stay null when no license exists, because InitCapacitiesAndCounts then only calls
		/// DisableWarnings.
		/// </summary>
		private uint[] _bornDigitalWarnCounts = null;
		private uint[] _standardWarnCounts = null;

		private Form _parent;
		private NotifyIcon notifyIconSystemTray;

		/// <summary>
		/// Any exception while reading the license falls back to DisableWarnings so construction
		/// still completes.
		/// </summary>
		public LicenseWarningHandler(Form parent, LocalProxy licenseProxy)
		{
			_parent = parent;
			try
			{
				LicenseProxy = licenseProxy;
				InitCapacitiesAndCounts();
				InstallerInfo = new InstallerParameters();

				timerLicense = new System.Windows.Forms.Timer();
				timerLicense.Tick += new EventHandler(timerLicense_Tick);
			}
			catch
			{
				DisableWarnings();
			}
		}

		/// <summary>
		/// LicenseAlert shows its balloon on this icon, so it has to be set before a balloon alert
		/// can be shown.
		/// </summary>
		public void SetNotifyIcon(ref NotifyIcon nIcon)
		{
			notifyIconSystemTray = nIcon;
		}
		
		public void StartTimer(PdfCompressorParameters parameters)
		{
			Parameters = parameters;
			// The interval is configured in seconds and converted to milliseconds, e.g. 30 becomes
			// 30000; the WinForms timer rejects values below 1.
			timerLicense.Interval = parameters.LicensePollingInterval * 1000;
			timerLicense.Start();
		}

		private void InitCapacitiesAndCounts()
		{
			if (LicenseProxy.HasLicense) // there is (some) license
			{
				ComputeCapacities();
				_bornDigitalWarnCounts = ComputeWarnCounts(BornDigitalCapacity);
				_standardWarnCounts = ComputeWarnCounts(StandardCapacity);
			}
			else // no license at all
			{
				DisableWarnings();
			}
		}

		private void ComputeCapacities()
		{
			// Index 0 is the main license, followed by every sub-license.
			for (uint licNumber = 0; licNumber < LicenseProxy.NumSubLicenses + 1; licNumber++)
			{
				// Negative capacities count as 0 before the cast to uint.
				uint capacity = (uint)(LicenseProxy.Capacity(licNumber) > 0 ? LicenseProxy.Capacity(licNumber) : 0);
				// Sub-licenses with PDF conversion add to the born-digital total and the others to
				// the standard total; once a total equals the unlimited marker it stops
				// accumulating, so a 2^30 sub-license keeps the total at exactly 2^30.
				if (IsBornDigitalLicense(licNumber) && !IsUnlimitedLicense(BornDigitalCapacity))
					BornDigitalCapacity += capacity;
				else if (!IsUnlimitedLicense(StandardCapacity))
					StandardCapacity += capacity;
			}

			// also consider addons for non-born digital conversion
			if (IsUnlimitedLicense(BornDigitalCapacity))
				StandardCapacity = LicenseWarningHandler.UnlimitedCopiesMarker;
		}

		/// <summary>
		/// Used when there is no license at all and whenever initialisation or an update throws.
		/// </summary>
		private void DisableWarnings()
		{
			BornDigitalCapacity = LicenseWarningHandler.UnlimitedCopiesMarker;
			StandardCapacity = LicenseWarningHandler.UnlimitedCopiesMarker;
		}

		/// <summary>
		/// Each threshold is the smaller of a percentage of the capacity and an absolute limit:
		/// capacity 50,000 gives min(500, 1000) = 500 and min(2500, 5000) = 2500, while capacity
		/// 1,000,000 gives 1000 and 5000.
		/// </summary>
		private uint[] ComputeWarnCounts(uint capacity)
		{
			uint[] counts = new uint[Math.Min(_WarnRatios.Length, _WarnAbsValues.Length)];
			for (int w = 0; w < counts.Length; w++)
			{
				// The cast truncates, so 1% of 150 pages yields 1.
				uint numPages = (uint)(_WarnRatios[w] * capacity);
				counts[w] = Math.Min(numPages, _WarnAbsValues[w]);
			}
			return counts;
		}

		private static bool IsUnlimitedLicense(uint copies)
		{
			return copies == LicenseWarningHandler.UnlimitedCopiesMarker;
		}

		private bool IsBornDigitalLicense(uint licIdx)
		{
			return LicenseProxy.HasPdfConv(licIdx);
		}
				
		/// <summary>
		/// Updates warning capacities when license has changed
		/// </summary>
		public void LicenseUpdated()
		{
			try
			{
				// Both totals must be zeroed first because ComputeCapacities adds onto the current
				// values; otherwise old sums would be counted again and an old unlimited marker
				// would block every addition.
				BornDigitalCapacity = 0;
				StandardCapacity = 0;
				InitCapacitiesAndCounts();
				CheckBornDigitalInstallation(true);

                // Parameters exist only after StartTimer, so before that the registry alert status
                // is left as it is.
                if (Parameters != null)
                    Parameters.ResetLicenseAlertStatusInRegistry();
			}
			catch
			{
				DisableWarnings();
			}
		}

		public void CheckBornDigitalInstallation(bool displayWarning)
		{
		}

		/// <summary>
		/// Only when every license is a demo, the creation time of the executing assembly's file is
		/// compared with today's date to decide whether to show the old-demo message.
		/// </summary>
		public void CheckDemoAge(bool displaywarning)
		{
			if (!displaywarning)
				return;

			if (LicenseProxy.IsAllDemo)
			{
				string dllPath = Assembly.GetExecutingAssembly().Location;
				DateTime creationTime = System.IO.File.GetCreationTime(dllPath);
				DateTime now = DateTime.Today;

				bool warningRequired = false;
				if (DateTime.Today.Year == creationTime.Year)
				{
					// Same year: the message appears from July onward when at least six months
					// have passed by month number and today's day has reached the creation day,
					// e.g. created 10 January and today 10 July gives 7 - 1 = 6.
					if ((now.Month >= 7) && ((now.Month - creationTime.Month) >= 6) && (creationTime.Day <= now.Day))
						warningRequired = true;
				}
				else if (DateTime.Today.Year > creationTime.Year)
				{
					// Later year: created in August and now February gives 2 + 4 + 1 = 7 months,
					// which warns, while created in November and now February gives 2 + 1 + 1 = 4,
					// which doesn't.
					int monthsElapsed = now.Month + (12 - creationTime.Month) + 1;
					if (monthsElapsed >= 6 && creationTime.Day <= now.Day)
						warningRequired = true;
				}

				if (warningRequired)
				{
					// The value 6 fills the message placeholder and matches the six-month
					// threshold used above.
					string msg = string.Format(Evviria.PdfCompressor.GUI.Resources.Strings.MSG_WARN_OLD_DEMO, 6);
					MessageBox.Show(_parent, msg, Res.PRODUCTNAME, MessageBoxButtons.OK, MessageBoxIcon.Warning);
				}
			}

		}

		/// <summary>
		/// Checks if a license capacity warning is required
		/// </summary>
		public void Check()
		{
			try
			{
				// The previous counts are captured before the refresh so WarningRequired can
				// detect a threshold being crossed between two calls.
				uint oldStandardAvailable = StandardAvailable;
				uint oldBornDigitalAvailable = BornDigitalAvailable;
				UpdatePageCounts();

				// Born-digital is checked first, so at most one message box appears per call even
				// if both page types cross a threshold together.
				if (WarningRequired(_bornDigitalWarnCounts, BornDigitalAvailable, oldBornDigitalAvailable))
				{
					DisplayWarning(PageType.BornDigital, BornDigitalAvailable);
				}
				else if (WarningRequired(_standardWarnCounts, StandardAvailable, oldStandardAvailable))
				{
					DisplayWarning(PageType.Standard, StandardAvailable);
				}
			}
			catch { }
		}

		/// <summary>
		/// Updates the local stored capacities
		/// </summary>
		private void UpdatePageCounts()
		{
			// Both counts fall back to 0 on failure; WarningRequired ignores a new count of 0, and
			// because the stored old value then becomes 0 the next call can't report a crossing
			// either.
			try // We dont want the application to crash if the warning fails
			{
				LicenseProxy.UpdateLicenseData();
				BornDigitalAvailable = GetAvailablePageCount(PageType.BornDigital);
				StandardAvailable = GetAvailablePageCount(PageType.Standard);
			}
			catch
			{
				BornDigitalAvailable = 0;
				StandardAvailable = 0;
			}
		}
		
		/// <summary>
		/// Gets the available copies for a specified conversion type
		/// </summary>
		/// <param name="type">The type of conversion (BornDigital/Standard)</param>
		/// <returns>The remaining copies</returns>
		private uint GetAvailablePageCount(PageType type)
		{
			uint count = 0;
			// Adds up the remaining copies of every sub-license whose born-digital flag matches
			// the requested type.
			for (uint licNumber = 0; licNumber < LicenseProxy.NumSubLicenses + 1; licNumber++)
			{
				uint copies = LicenseProxy.Copies(licNumber); // Number of pages available

				bool isBornDigitalLicense = IsBornDigitalLicense(licNumber);
				if ((type == PageType.BornDigital && isBornDigitalLicense) || (type == PageType.Standard && !isBornDigitalLicense))
					count += copies;
			}
			return count;
		}

		/// <summary>
		/// Returns true if and only if, for at least one warnCount, oldCount was > warnCount and newCount is <= warnCount.
		/// </summary>
		private static bool WarningRequired(uint[] warnCounts, uint newCount, uint oldCount)
		{
			// With thresholds {500, 2500}, going from 2600 to 2400 crosses 2500 and warns, while
			// 2400 to 2300 doesn't; reaching 0 and starting from the unlimited marker never warn.
			if (newCount == 0 || IsUnlimitedLicense(oldCount)) // 0 copies or Unlimited copies -> no warning
				return false;

			for (int w = 0; w < warnCounts.Length; w++)
			{
				if (oldCount > warnCounts[w] && newCount <= warnCounts[w])
					return true;
			}

			return false;
		}

		private void DisplayWarning(PageType pageType, uint pagesLeft)
		{
			// The message names either the type that is running low or both types, as decided by
			// DetermineConversionTypeForMessage.
			string conversionType = DetermineConversionTypeForMessage(pageType);

			string title = Strings.MSG_WARN_AVAIL_COPIES_TITLE;
			string message = string.Format(Strings.MSG_WARN_AVAIL_COPIES_MSG, pagesLeft, conversionType);

			MessageBox.Show(_parent, message, title, MessageBoxButtons.OK, MessageBoxIcon.Warning);
		}

		/// <summary>
		/// All permissions were revoked, so give no recommendation how to retain conversion power
		/// </summary>
		private string DetermineConversionTypeForMessage(PageType pageType)
		{
			string conversionType;
			// When the other page type already has no copies left, the text for both types is
			// used; otherwise the text for the requested type.
			if ((pageType == PageType.BornDigital && StandardAvailable == 0) || (pageType == PageType.Standard && BornDigitalAvailable == 0))
				conversionType = Strings.MSG_WARN_AVAIL_COPIES_BOTH;
			else if (pageType == PageType.Standard)
				conversionType = Strings.MSG_WARN_AVAIL_COPIES_STD;
			else
				conversionType = Strings.MSG_WARN_AVAIL_COPIES_BD;
			return conversionType;
		}

		private uint DaysLeft()
		{
			DateTime? nextRefillDate = null;
			// Picks the earliest DateValidUntil over all sub-licenses, skipping those without one.
			for (uint licNumber = 0; licNumber <= LicenseProxy.NumSubLicenses; licNumber++)
			{
				DateTime? validUntil = LicenseProxy.DateValidUntil(licNumber);
				if (validUntil == null)
					continue;
				if (nextRefillDate == null || validUntil < nextRefillDate)
					nextRefillDate = validUntil;
			}
			
			if (nextRefillDate != null)
			{
				// TimeSpan.Days truncates, and a past date counts as 0 days left.
				int daysLeft = ((DateTime)nextRefillDate - DateTime.Today).Days;
				return daysLeft >= 0 ? (uint)daysLeft : 0;
			}
			// With no end date at all, uint.MaxValue keeps the expiry comparison in CheckLicense
			// false for any smaller threshold.
			return uint.MaxValue;
		}

		/// <summary>
		/// A WinForms timer ticks on the UI thread, so the balloons raised from here are shown on
		/// that thread.
		/// </summary>
		void timerLicense_Tick(object sender, EventArgs e)
		{
			CheckLicense();
		}

		/// <summary>
		/// Each alert category relies on a timestamp in Unix seconds stored in the parameters; a
		/// nonzero timestamp contributes text only when it is less than 60 seconds old, and it is
		/// then reset to 0 in memory and in the registry so each trigger is consumed once.
		/// </summary>
		private void CheckLicense()
		{
			if (Parameters == null)
				return;

			// Stays true when every timestamp found was stale, in which case timestamps are only
			// cleared and no alert is raised.
			bool onlyResetDateTime = true;

			string licenseStatusString = ""; // Empty means we don't trigger a notification (if "licenseStatusString" is not empty, we trigger a notification later in the function)

			long secondsNow = (long)DateTime.UtcNow.Subtract(new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc)).TotalSeconds;

			// Remaining percentage
			if (Parameters.LicenseAlertRemainingPercent && Parameters.LicenseAlertedRemainingPercentTS > 0)
			{
				// A timestamp recorded 45 seconds ago raises the alert, while one recorded 90
				// seconds ago is only cleared.
				if (secondsNow - Parameters.LicenseAlertedRemainingPercentTS < 60)
				{
					int licenseRemainingPercentThreshold = Parameters.LicenseAlertedRemainingPercent;
					int licenseRemainingPercent = licenseRemainingPercentThreshold; // Hack: Not really right number

					onlyResetDateTime = false;
					licenseStatusString += string.Format(Strings.STR_WARNING_LICENSE_PERCENT, licenseRemainingPercent);
				}

				Parameters.LicenseAlertedRemainingPercentTS = 0;
				// If the registry key can't be opened, the reset happens only in memory.
				RegistryNode regNode = RegistryNode.OpenRegistryNode(JobProperties.REG_NAME_KEY, writable: true);
				if (regNode != null)
					regNode.SetValue("licAlertedRemainingPercentTS", Parameters.LicenseAlertedRemainingPercentTS);
			}

			// Remaining pages
			if (Parameters.LicenseAlertNumPagesBelow && Parameters.LicenseAlertedNumPagesBelowTS > 0)
			{
				if (secondsNow - Parameters.LicenseAlertedNumPagesBelowTS < 60)
				{
					decimal remainingPages = Parameters.LicenseAlertNumPagesBelowN;
					onlyResetDateTime = false;
					licenseStatusString += string.Format(Strings.STR_WARNING_LICENSE_PAGES, remainingPages);
				}

				Parameters.LicenseAlertedNumPagesBelowTS = 0;
				RegistryNode regNode = RegistryNode.OpenRegistryNode(JobProperties.REG_NAME_KEY, writable: true);
				if (regNode != null)
					regNode.SetValue("licAlertedNumPagesBelowTS", Parameters.LicenseAlertedNumPagesBelowTS);
			}

			// License expiration
			if (Parameters.LicenseAlertNumDaysToLicenseExpiration && Parameters.LicenseAlertedNumDaysBelowTS > 0)
			{
				// Unlike the other categories, the expiry timestamp is consumed only once the days
				// left reach the configured threshold.
				if (DaysLeft() <= Parameters.LicenseAlertNumDaysToLicenseExpirationN)
				{
					if (secondsNow - Parameters.LicenseAlertedNumDaysBelowTS < 60)
					{
						onlyResetDateTime = false;
						licenseStatusString += string.Format(Strings.STR_WARNING_LICENSE_EXPIRY, Parameters.LicenseAlertNumDaysToLicenseExpirationN);
					}
					
					Parameters.LicenseAlertedNumDaysBelowTS = 0;
					RegistryNode regNode = RegistryNode.OpenRegistryNode(JobProperties.REG_NAME_KEY, writable: true);
					if (regNode != null)
						regNode.SetValue("licAlertedNumDaysBelowTS", Parameters.LicenseAlertedNumDaysBelowTS);
				}
			}

			// Amount of time since last conversion
			if (Parameters.LicenseAlertTimeSinceLast && Parameters.LicenseAlertedTimeSinceLastTS > 0)
			{
				// Indices 0, 1 and 2 map to minutes, hours and days; any other index throws before
				// the timestamp is cleared.
				int sinceLastComboBoxIndex = Parameters.LicenseAlertTimeSinceLastComboBoxIdx;

				int timeMultiplier = 1;
				string unitLongName = Strings.CAP_MINUTES;
				// See comboBoxTimePeriodTimeSinceLast in LicenseNotificationControl
				switch (sinceLastComboBoxIndex)
				{
					case 0:
						timeMultiplier = 1;
						unitLongName = Strings.CAP_MINUTES;
						break;
					case 1:
						timeMultiplier = 60;
						unitLongName = Strings.CAP_HOURS;
						break;
					case 2:
						timeMultiplier = 60 * 24;
						unitLongName = Strings.CAP_DAYS;
						break;
					default:
						throw new Exception(Strings.MSG_INVALID_TIME_PERIOD);
				}

				decimal sinceLastStatusTime = Parameters.LicenseAlertTimeSinceLastN * timeMultiplier;
				long timeElapsedSinceLastStatus = secondsNow - Parameters.LicenseAlertedTimeSinceLastTS;
				if (timeElapsedSinceLastStatus < 60) // Max 1 minute offset from the trigger time, otherwise the inactivity status has expired and no alert is raised
				{
					onlyResetDateTime = false;
					licenseStatusString += string.Format(Strings.STR_WARNING_INACTIVE, Parameters.LicenseAlertTimeSinceLastN, unitLongName);
				}

				Parameters.LicenseAlertedTimeSinceLastTS = 0;
				RegistryNode regNode = RegistryNode.OpenRegistryNode(JobProperties.REG_NAME_KEY, writable: true);
				if (regNode != null)
					regNode.SetValue("licAlertedTimeSinceLastTS", Parameters.LicenseAlertedTimeSinceLastTS);
			}

			// Text from several categories is concatenated into a single alert.
			if (!onlyResetDateTime)
				LicenseAlert(licenseStatusString);
		}

		/// <summary>
		/// Adds stat to license stats list
		/// </summary>
		/// <param name="licStats">The list to add the key-value-pair to</param>
		/// <param name="prefix">Prefix</param>
		/// <param name="value">Value</param>
		private void AddLicenseStat(ref List<KeyValuePair<string, string>> licStats, string prefix, string value)
		{
			// Normalises captions, e.g. "Remaining pages: " becomes "Remaining pages";
			// LicenseStatus later joins key and value again with ": ".
			prefix = prefix.Trim(); // Remove trailing space and trailing colon from the prefix
			if (prefix.EndsWith(":"))
			{
				prefix = prefix.Remove(prefix.Length - 1);
			}

			var licStat = $"{prefix}: {value}";
			licStats.Add(new KeyValuePair<string, string>(prefix, value));
		}
		/// <summary>
		/// Retrieves license stats of licNumber as a list of key-value-pairs.
		/// Also returns number of pages left.
		/// </summary>
		/// <param name="licNum">The license number to get stats about</param>
		/// <param name="licStats">The resulting stats</param>
		/// <param name="pagesLeft">Reference to pages left</param>
		/// <returns>True if and only if the license is considered valid</returns>
		private bool GetLicenseStatsList(uint licNum, ref List<KeyValuePair<string, string>> licStats, out ulong pagesLeft)
		{
			// Returns false with no rows when there is no proxy or no license; any exception adds
			// an error row and also returns false.
			pagesLeft = 0;
			// Clear result strings
			if (licStats == null)
				licStats = new List<KeyValuePair<string, string>>();

			string resStr;
			int numLicensedThreads = 1;
			int numConversionThreads = 0;
			try
			{
				if (LicenseProxy == null)
					return false;

				LicenseProxy.UpdateLicenseData(); // Get up-to-date data
				if (!LicenseProxy.HasLicense)
					return false;

				// Determine range of sub licenses to include
				uint licCountBegin = licNum;
				// licNum values from 1 to NumSubLicenses select that sub-license, while 0 or
				// anything larger falls back to index 0; with two sub-licenses, licNum 3 reads
				// index 0.
				uint licCountEnd = 0;
				if (licCountBegin > 0 && licCountBegin <= LicenseProxy.NumSubLicenses)
				{
					licCountEnd = licCountBegin;
				}

				bool isDemo = LicenseProxy.IsDemo(licCountEnd);
				bool isLimitedDemo = LicenseProxy.IsLimitedDemo;

				if (isDemo)
					resStr = Strings.CAP_LIC_DEMO;
				else
				{
					uint copies = LicenseProxy.Copies(licCountEnd);
					// For demos pagesLeft stays 0; otherwise it holds the raw copy count even when
					// that count is shown as unlimited.
					if (copies >= LicenseWarningHandler.UnlimitedCopiesMarker)
						resStr = Strings.CAP_LIC_UNLIMITED;
					else
						resStr = string.Format("{0}", copies);
					pagesLeft = copies;
				}
                AddLicenseStat(ref licStats, Strings.CAP_LIC_REMAIN, resStr);

				DateTime? validFrom = null;
				// A limited demo takes its validity dates from the first start date, and its end
				// of validity becomes that date plus 30 days.
				if (isLimitedDemo)
					validFrom = LicenseProxy.DateFirstStart();
				else
					validFrom = LicenseProxy.DateValidFrom(licCountEnd);
				if (validFrom == null || (isDemo && !isLimitedDemo))
					resStr = Strings.CAP_LIC_NO_RESTRICTION;
				else if (isLimitedDemo)
					resStr = validFrom.ToString();
				else
					resStr = validFrom.ToString();
				AddLicenseStat(ref licStats, Strings.CAP_LIC_NOT_VALID_BEFORE, resStr);

				bool isExpired = false;
				DateTime? validUntil = null;
				if (isLimitedDemo)
					validUntil = LicenseProxy.DateFirstStart();
				else
					validUntil = LicenseProxy.DateValidUntil(licCountEnd);
				DateTime? refill = LicenseProxy.DateNextRefill(licCountEnd);
				if (validUntil == null || (isDemo && !isLimitedDemo))
					resStr = Strings.CAP_LIC_NO_RESTRICTION;
				else
				{
					if (isLimitedDemo)
						validUntil = validUntil + TimeSpan.FromDays(30);
					resStr = validUntil.ToString();

					if (refill != null)
					{
						// The license is marked expired when the next refill falls after the end
						// of validity, and the next-refill row then shows the expired caption
						// instead of a date.
						if (refill > validUntil)
							isExpired = true;
					}
				}
				AddLicenseStat(ref licStats, Strings.CAP_LIC_NOT_VALID_AFTER, resStr);

				resStr = Strings.CAP_LIC_NA;
				uint? refillInterval = LicenseProxy.RefillInterval(licCountEnd);
				int capacity = LicenseProxy.Capacity(licCountEnd);
				var refillDateInFuture = refill == null ? "" : refill.ToString();
				if (isExpired)
				{
					refillDateInFuture = Strings.CAP_LIC_EXPIRED;
				}
				switch (LicenseProxy.GetType(licCountEnd))
				{
					case UtilsProxy.LicenseType.BornDigital:
					case UtilsProxy.LicenseType.StandardPdf:
						// The hourly case divides the interval by 60*60*24, so an interval of
						// 86400 is shown as 1 day.
						resStr = string.Format(Strings.FMT_PAGES_PER_MONTH, capacity, (uint)(refillInterval != null ? refillInterval : 0));
						AddLicenseStat(ref licStats, Strings.CAP_LIC_QUOTA, resStr);
						AddLicenseStat(ref licStats, Strings.CAP_LIC_NEXT_REFILL, refillDateInFuture);
						break;
					case UtilsProxy.LicenseType.Hourly:
						resStr = string.Format(Strings.FMT_PAGES_PER_DAYS, capacity, ((uint)(refillInterval != null ? refillInterval : 0) / 60.0 / 60 / 24));
						AddLicenseStat(ref licStats, Strings.CAP_LIC_QUOTA, resStr);
						AddLicenseStat(ref licStats, Strings.CAP_LIC_NEXT_REFILL, refillDateInFuture);
						break;
					// Other license types show the not-available caption in both the quota and the
					// next-refill rows.
					default:
						AddLicenseStat(ref licStats, Strings.CAP_LIC_QUOTA, resStr);
						AddLicenseStat(ref licStats, Strings.CAP_LIC_NEXT_REFILL, resStr);
						break;
				}

				resStr = isDemo ? Strings.CAP_LIC_DEMO : (LicenseProxy.HasCompression(licCountEnd) ? Strings.CAP_LIC_ENABLED : Strings.CAP_LIC_DISABLED);
				AddLicenseStat(ref licStats, Strings.CAP_LIC_HAS_COMPRESSION, resStr);
				AddLicenseStat(ref licStats, Strings.CAP_LIC_HAS_OCR, Strings.CAP_LIC_ENABLED);

				DateTime installationDate = LicenseProxy.DateInstallation(licCountEnd);
				AddLicenseStat(ref licStats, Strings.CAP_LIC_INSTALLATION_DATE, installationDate.ToString());

				if (capacity >= LicenseWarningHandler.UnlimitedCopiesMarker || isDemo)
					resStr = Strings.CAP_LIC_UNLIMITED;
				else
					resStr = string.Format("{0}", capacity);
				AddLicenseStat(ref licStats, Strings.CAP_LIC_CAPACITY, resStr);

				resStr = isDemo ? Strings.CAP_LIC_DEMO : LicenseProxy.GetDisplayPriority(licCountEnd);
				AddLicenseStat(ref licStats, Strings.CAP_LIC_PRIORITY, resStr);

				// When all licenses are demos, the processor count is used as the licensed thread
				// count, and a useCpu of 0 in Parameters is overwritten with it, so reading
				// LicenseStatus can change Parameters.
				bool allDemo = LicenseProxy.IsAllDemo;
				if (allDemo)
				{
					numLicensedThreads = Environment.ProcessorCount;
					if (Parameters != null && Parameters.useCpu == 0)
					{ // No setting of cpu core control specified: Apply full amount
						Parameters.useCpu = numLicensedThreads;
                    }
				}
				else
					numLicensedThreads = LicenseProxy.CpuLimit; // old revenue model (non-preempt)
				numConversionThreads = LicenseProxy.ConversionsCoreLimit; // new revenue model (preempt)

				if (Parameters != null)
				{
					// When conversionCpuMax is positive, conversionCpu is capped by both the
					// processor count and the license's conversion core limit.
					if (Parameters.conversionCpuMax > 0)
					{
						Parameters.conversionCpu = Math.Min(Environment.ProcessorCount, numConversionThreads);
					}
				}

				if (allDemo)
				{
					resStr = string.Format("{0} ({1})", numLicensedThreads, Strings.CAP_LIC_DEMO);
				}
				else
				{
					if (numLicensedThreads == 32)
						resStr = Strings.CAP_LIC_UNLIMITED;
					else
						resStr = numLicensedThreads.ToString();

					// A count of 32 is shown as the unlimited caption.
					if (numConversionThreads == 32)
						resStr = Strings.CAP_LIC_UNLIMITED;
					else
						resStr = numConversionThreads.ToString();
				}
				AddLicenseStat(ref licStats, Strings.CAP_NUM_LICENSED_CORES, resStr);

				AddLicenseStat(ref licStats, Strings.CAP_SERIAL_NUMBER, LicenseProxy.GetSerialNumber(licCountEnd));
			}
			catch
			{
				AddLicenseStat(ref licStats, Strings.CAP_ERROR, Strings.MSG_FAILED_TO_GET_LICENSE);
				return false;
			}

			return true;
		}

		/// <summary>
		/// Applies the same expiry rule as GetLicenseStatsList to licNum directly, without
		/// refreshing license data; plain demos are never expired.
		/// </summary>
		private bool IsLicenseExpired(uint licNum)
		{
			if (LicenseProxy == null)
				return false;

			bool isDemo = LicenseProxy.IsDemo(licNum);
			bool isLimitedDemo = LicenseProxy.IsLimitedDemo;

			bool isExpired = false;
			DateTime? validUntil = null;
			if (isLimitedDemo)
				validUntil = LicenseProxy.DateFirstStart();
			else
				validUntil = LicenseProxy.DateValidUntil(licNum);
			DateTime? refill = LicenseProxy.DateNextRefill(licNum);
			if (validUntil != null)
			{
				if (!isDemo || isLimitedDemo)
				{
					if (isLimitedDemo)
						validUntil = validUntil + TimeSpan.FromDays(30);

					if (refill != null)
					{
						if (refill > validUntil)
							isExpired = true;
					}
				}
			}

			return isExpired;
		}

		/// <summary>
		/// Triggers a specified License Alert action - actually displays a notification balloon
		/// </summary>
		/// <param name="alertName">The displayed alert balloon text</param>
		private void LicenseAlert(string alertName)
		{
			// Alerts are recorded and shown only while parameters exist, and text identical to the
			// last balloon shown is dropped completely, including from the history.
			if (Parameters == null)
				return;

			// Do not trigger duplicates
			if (alertName == lastLicenseStatus)
				return;

			bool displayAlertNSeconds = Parameters.LicenseNotificationDisplayNSeconds;

			// The balloon text is the alert followed by the full LicenseStatus block.
			string text = string.Format("{0}: {1}", Strings.CAP_LICENSE_ALERT, alertName) + Environment.NewLine + LicenseStatus;

			AlertHistory.Add(DateTime.Now + ". " + alertName);
			AlertDetails.Add(LicenseStatus);
			
			if (displayAlertNSeconds)
			{
				int displayLicNSeconds = Parameters.LicenseNotificationDisplayNSecondsN;
				// The display time is configured in seconds and ShowBalloonTip takes milliseconds.
				notifyIconSystemTray.ShowBalloonTip(displayLicNSeconds * 1000, Res.PRODUCTNAME, text, ToolTipIcon.Warning);
				// Updated only when a balloon is actually shown, so with balloons turned off a
				// repeated alert is still added to the history on each tick.
				lastLicenseStatus = alertName; // Don't alert (balloon message) multiple times about same thing
			}
        }

		/// <summary>
		/// Gets the current stats for the running product license, stat is represented
		/// by a string where every stat key-colon-value-pair is delimited by line terminators ("\r\n").
		/// </summary>
		/// <returns>The current license stats</returns>
		public string LicenseStatus
		{
			get
			{
				// An invalid license yields an empty string rather than partial details.
				if (!LicenseProxy.IsLicenseValid())
					return "";

				string licenseStatusInformation = "";

				licenseStatusInformation += string.Format("{0} {1}", Res.PRODUCTNAME, AssemblyUtils.GetEntryAssemblyFileVersion() + Environment.NewLine);

				ulong licensePageCount = 0;
				ulong licensePageCapacityCount = 0;
				try
				{
					bool hasUnlimitedSubLicense = false;
					// Each sub-license gets a separator and a heading numbered from 1, followed by
					// its stat rows.
					for (uint licenseNum = 0; licenseNum < LicenseProxy.NumSubLicenses + 1; licenseNum++)
					{
						licenseStatusInformation += Environment.NewLine + "-----";
						licenseStatusInformation += Environment.NewLine + string.Format(Strings.FMT_LICENSE, (licenseNum + 1).ToString()) + Environment.NewLine;

						List<KeyValuePair<string, string>> licStatsList = new List<KeyValuePair<string, string>>();
						ulong subLicensePageCount;
						// The return value isn't checked, so a failed lookup still prints its
						// error row.
						GetLicenseStatsList(licenseNum, ref licStatsList, out subLicensePageCount);

						// Totals include only sub-licenses that aren't expired, and a single
						// sub-license whose capacity equals the unlimited marker makes both totals
						// show as unlimited.
						if (!IsLicenseExpired(licenseNum))
						{
							if (LicenseProxy.Capacity(licenseNum) == LicenseWarningHandler.UnlimitedCopiesMarker)
								hasUnlimitedSubLicense = true;
							else
							{
								licensePageCount += subLicensePageCount;
								licensePageCapacityCount += (uint)(LicenseProxy.Capacity(licenseNum) > 0 ? LicenseProxy.Capacity(licenseNum) : 0);
							}
						}

						foreach (KeyValuePair<string, string> keyValuePair in licStatsList)
							licenseStatusInformation += string.Format("{0}: {1}", keyValuePair.Key, keyValuePair.Value) + Environment.NewLine;
					}

					// The summary block appears only when there is more than one license entry.
					if (LicenseProxy.NumSubLicenses > 0) // If we had any sub licenses, summarize
					{
						licenseStatusInformation += Environment.NewLine + "-----" + Environment.NewLine;
						if (hasUnlimitedSubLicense)
						{
							licenseStatusInformation += string.Format("{0}: {1}", Strings.STR_TOTAL_PAGES_REMAINING, Strings.CAP_LIC_UNLIMITED) + Environment.NewLine;
							licenseStatusInformation += string.Format("{0}: {1}", Strings.STR_TOTAL_PAGE_CAPACITY, Strings.CAP_LIC_UNLIMITED) + Environment.NewLine;
						}
						else
						{
							// Remaining pages are capped at the capacity for the percentage, so
							// 1500 remaining of 1000 shows 100.00% and 250 of 1000 shows 25.00%.
							licenseStatusInformation += string.Format("{0}: {1} ({2:0.00}%)", Strings.STR_TOTAL_PAGES_REMAINING, licensePageCount, 100.0 * ((float)Math.Min(licensePageCount, licensePageCapacityCount) / licensePageCapacityCount)) + Environment.NewLine;
							licenseStatusInformation += string.Format("{0}: {1}", Strings.STR_TOTAL_PAGE_CAPACITY, licensePageCapacityCount) + Environment.NewLine;
						}
					}

					return licenseStatusInformation;
				}
				catch (Exception)
				{
					// unknown error; abort here
					return "";
				}
			}
		}
	}
}
