/*
 * Keeps a catalogue of OCR languages in a VB Collection keyed by acronym and tracks which entries
 * are selected. Construction and Initialize fill it from a comma-separated data file under the
 * program's OCR folder. When that file is missing, unreadable or yields no rows, a built-in
 * default set is used instead; LoadAvailableLanguages is a second loader that reads a paired-value
 * file. Entries are value-type records stored boxed, so each select or deselect removes the entry
 * and re-adds an edited copy under the same key, which also moves it to the end of the enumeration
 * order. The query methods walk that order to count, join or copy the selected entries, and the
 * lookups translate between display names and acronym keys.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Runtime.CompilerServices;
using static LORROTRO.PdfGUI.DataStructures;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace LORROTRO.PdfGUI
{
	public class clsCVOcrLanguageList
	{
		/// <summary>
		/// Keyed by acronym and enumerated in insertion order. Because selection changes re-add
		/// entries, that order shifts over time. GetLanguageList hands out this same object.
		/// </summary>
		private Collection langItems;

		public clsCVOcrLanguageList()
		{
			Initialize();
		}

		public void Initialize()
		{
			// The old collection is cleared before it is replaced, so a caller still holding it
			// from GetLanguageList sees it empty rather than keeping stale entries.
			if (langItems != null)
			{
				langItems.Clear();
			}
			langItems = new Collection();
			// Only the comma-separated loader runs here; LoadAvailableLanguages is never called by
			// this path.
			LoadLanguageList();
		}

		/// <summary>
		/// Walks every entry and counts those whose selected flag is set; an empty list gives 0.
		/// </summary>
		public int NumSelectedLanguages()
		{
			int result = default(int);
			int count = 0;
			IEnumerator enumerator = null;
			try
			{
				enumerator = langItems.GetEnumerator();
				while (enumerator.MoveNext())
				{
					object item = enumerator.Current;
					cvOCRLanguage language;
					if (item == null)
					{
						language = default(cvOCRLanguage);
					}
					else
					{
						language = (cvOCRLanguage)item;
					}
					if (language.selected)
					{
						count = checked(count + 1);
					}
				}
			}
			finally
			{
				if (enumerator is IDisposable)
				{
					(enumerator as IDisposable).Dispose();
				}
			}
			result = count;
			return result;
		}

		/// <summary>
		/// Returns false only when the code is not a key. Selecting an entry that is already
		/// selected returns true and leaves its position unchanged.
		/// </summary>
		public bool SelectLanguage(string strLangCode)
		{
			bool result = default(bool);
			if (!langItems.Contains(strLangCode))
			{
				result = false;
			}
			else
			{
				object item = langItems[strLangCode];
				cvOCRLanguage language;
				if (item == null)
				{
					language = default(cvOCRLanguage);
				}
				else
				{
					language = (cvOCRLanguage)item;
				}
				if (!language.selected)
				{
					// The stored item is a boxed copy, so setting the flag on the local alone
					// would not change the list. Removing and re-adding writes the edit back and
					// places the entry last, which decides where it appears in GetSelectedNames
					// and GetSelectedAcronyms.
					langItems.Remove(strLangCode);
					language.selected = true;
					langItems.Add(language, strLangCode);
				}
				result = true;
			}
			return result;
		}

		public void SelectAllBasicLanguagesOnly()
		{
			// If the list has no ENGL key, SelectLanguage returns false and the list is left with
			// nothing selected.
			DeselectAll();
			SelectLanguage("ENGL");
		}

		public bool SelectLanguageByName(string strLangName)
		{
			bool result = default(bool);
			cvOCRLanguage language = default(cvOCRLanguage);
			// LookupAcronymByName matches names exactly and case-sensitively and returns an empty
			// string when no name matches, which is the case that the next test turns into false.
			string strLangCode = LookupAcronymByName(strLangName);
			if (Operators.CompareString(strLangCode, "", false) == 0)
			{
				result = false;
			}
			else if (!langItems.Contains(strLangCode))
			{
				result = false;
			}
			else
			{
				object item = langItems[strLangCode];
				if (item == null)
				{
					language = default(cvOCRLanguage);
				}
				else
				{
					language = (cvOCRLanguage)item;
				}
				if (!language.selected)
				{
					// Same write-back as in SelectLanguage: the edited copy replaces the boxed
					// original and moves to the end of the order.
					langItems.Remove(strLangCode);
					language.selected = true;
					langItems.Add(language, strLangCode);
				}
				result = true;
			}
			return result;
		}

		/// <summary>
		/// Mirror of SelectLanguage. Deselecting an entry that is already unselected returns true
		/// without moving it; an unknown code returns false.
		/// </summary>
		public bool DeselectLanguage(string strLangCode)
		{
			bool result = default(bool);
			if (!langItems.Contains(strLangCode))
			{
				result = false;
			}
			else
			{
				object item = langItems[strLangCode];
				cvOCRLanguage language;
				if (item == null)
				{
					language = default(cvOCRLanguage);
				}
				else
				{
					language = (cvOCRLanguage)item;
				}
				if (language.selected)
				{
					// Re-adds the cleared copy, so the entry now sits last in the order.
					langItems.Remove(strLangCode);
					language.selected = false;
					langItems.Add(language, strLangCode);
				}
				result = true;
			}
			return result;
		}

		/// <summary>
		/// Name-based counterpart of DeselectLanguage. An unmatched name or an acronym missing from
		/// the keys returns false.
		/// </summary>
		public bool DeselectLanguageByName(string strLangName)
		{
			bool result = default(bool);
			cvOCRLanguage language = default(cvOCRLanguage);
			string strLangCode = LookupAcronymByName(strLangName);
			if (Operators.CompareString(strLangCode, "", false) == 0)
			{
				result = false;
			}
			else if (!langItems.Contains(strLangCode))
			{
				result = false;
			}
			else
			{
				object item = langItems[strLangCode];
				if (item == null)
				{
					language = default(cvOCRLanguage);
				}
				else
				{
					language = (cvOCRLanguage)item;
				}
				if (language.selected)
				{
					langItems.Remove(strLangCode);
					language.selected = false;
					langItems.Add(language, strLangCode);
				}
				result = true;
			}
			return result;
		}

		/// <summary>
		/// Clears every selected flag in one walk. Each changed entry is re-added at the end as
		/// unselected, so meeting it again later in the same walk changes nothing.
		/// </summary>
		public void DeselectAll()
		{
			cvOCRLanguage language = default(cvOCRLanguage);
			IEnumerator enumerator = null;
			try
			{
				enumerator = langItems.GetEnumerator();
				while (enumerator.MoveNext())
				{
					object item = enumerator.Current;
					if (item == null)
					{
						language = default(cvOCRLanguage);
					}
					else
					{
						language = (cvOCRLanguage)item;
					}
					if (language.selected)
					{
						langItems.Remove(language.acronym);
						language.selected = false;
						langItems.Add(language, language.acronym);
					}
				}
			}
			finally
			{
				if (enumerator is IDisposable)
				{
					(enumerator as IDisposable).Dispose();
				}
			}
		}

		/// <summary>
		/// Unlike IsAvailable there is no Contains check, so a code that is not in the list makes
		/// the Collection indexer throw. Callers must pass a listed code.
		/// </summary>
		public bool IsSelected(string strLangCode)
		{
			bool result = default(bool);
			object item = langItems[strLangCode];
			cvOCRLanguage language;
			if (item == null)
			{
				language = default(cvOCRLanguage);
			}
			else
			{
				language = (cvOCRLanguage)item;
			}
			result = language.selected;
			return result;
		}

		/// <summary>
		/// Answers whether the code is a key; the record fetched below does not affect the result.
		/// </summary>
		public bool IsAvailable(string strLangCode)
		{
			bool result = default(bool);
			if (!langItems.Contains(strLangCode))
			{
				return false;
			}
			object item = langItems[strLangCode];
			cvOCRLanguage language;
			if (item == null)
			{
				language = default(cvOCRLanguage);
			}
			else
			{
				language = (cvOCRLanguage)item;
			}
			// True whenever the code is in the list.
			result = true;
			return result;
		}

		[MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.NoOptimization)]
		public bool LoadAvailableLanguages()
		{
			// The ProjectData calls maintain the VB Err state: the catch records the exception and
			// clears it again before returning.
			ProjectData.ClearProjectError();
			bool result;
			string pFileName = default(string);
			checked
			{
				try
				{
					// The list is emptied in place first, so a failure partway through leaves only
					// the entries read before it.
					langItems.Clear();
					if (File.Exists(Path.Combine(MainModule.ProgramDir, "languages.inf")))
					{
						pFileName = Path.Combine(MainModule.ProgramDir, "ocrlang.dat");
						if (File.Exists(pFileName))
						{
							// FreeFile supplies a file number not currently in use for the VB file
							// functions.
							short num = (short)FileSystem.FreeFile();
							FileSystem.FileOpen((int)num, pFileName, OpenMode.Input);
							// The first name and code are read before the loop, and pFileName is
							// reused to hold each name once the path is no longer needed. Example:
							// values A, AAAA, #, x give one entry with naturalName A and acronym
							// AAAA.
							FileSystem.Input((int)num, ref pFileName);
							string text = default(string);
							FileSystem.Input((int)num, ref text);
							while (true)
							{
								// The terminator is read as the first value of a pair, so a second
								// value must follow it; otherwise Input runs past the end of the
								// file and throws into the catch, which keeps the entries already
								// added.
								if (Operators.CompareString(pFileName, "#", false) == 0)
								{
									break;
								}
								cvOCRLanguage language = default(cvOCRLanguage);
								language.selected = false;
								language.acronym = text;
								language.naturalName = pFileName;
								// The Collection rejects a duplicate key, so a repeated acronym
								// throws here and ends the load in the catch.
								langItems.Add(language, language.acronym);
								FileSystem.Input((int)num, ref pFileName);
								FileSystem.Input((int)num, ref text);
							}
							FileSystem.FileClose((int)num);
						}
					}
					// Fallback when nothing was loaded: the default language plus English, French,
					// German, Italian and Spanish, all preselected. Each of the five is skipped
					// when its resource name equals the default's name, so that language is not
					// listed twice.
					if (langItems.Count == 0)
					{
						cvOCRLanguage defaultLanguage = default(cvOCRLanguage);
						defaultLanguage.naturalName = LORROTRO.My.Resources.Resources.S_LANG_DEFAULT_NAME;
						defaultLanguage.acronym = LORROTRO.My.Resources.Resources.S_LANG_DEFAULT_CODE;
						defaultLanguage.selected = true;
						langItems.Add(defaultLanguage, LORROTRO.My.Resources.Resources.S_LANG_DEFAULT_CODE);
						if (!LORROTRO.My.Resources.Resources.S_LANG_DEFAULT_NAME.Equals(LORROTRO.My.Resources.Resources.S_LANG_ENGLISH))
						{
							cvOCRLanguage english = default(cvOCRLanguage);
							english.naturalName = LORROTRO.My.Resources.Resources.S_LANG_ENGLISH;
							english.acronym = "ENGL";
							english.selected = true;
							langItems.Add(english, "ENGL");
						}
						if (!LORROTRO.My.Resources.Resources.S_LANG_DEFAULT_NAME.Equals(LORROTRO.My.Resources.Resources.S_LANG_FRENCH))
						{
							cvOCRLanguage french = default(cvOCRLanguage);
							french.naturalName = LORROTRO.My.Resources.Resources.S_LANG_FRENCH;
							french.acronym = "FREN";
							french.selected = true;
							langItems.Add(french, "FREN");
						}
						if (!LORROTRO.My.Resources.Resources.S_LANG_DEFAULT_NAME.Equals(LORROTRO.My.Resources.Resources.S_LANG_GERMAN))
						{
							cvOCRLanguage german = default(cvOCRLanguage);
							german.naturalName = LORROTRO.My.Resources.Resources.S_LANG_GERMAN;
							german.acronym = "GERM";
							german.selected = true;
							langItems.Add(german, "GERM");
						}
						if (!LORROTRO.My.Resources.Resources.S_LANG_DEFAULT_NAME.Equals(LORROTRO.My.Resources.Resources.S_LANG_ITALIAN))
						{
							cvOCRLanguage italian = default(cvOCRLanguage);
							italian.naturalName = LORROTRO.My.Resources.Resources.S_LANG_ITALIAN;
							italian.acronym = "ITAL";
							italian.selected = true;
							langItems.Add(italian, "ITAL");
						}
						if (!LORROTRO.My.Resources.Resources.S_LANG_DEFAULT_NAME.Equals(LORROTRO.My.Resources.Resources.S_LANG_SPANISH))
						{
							cvOCRLanguage spanish = default(cvOCRLanguage);
							spanish.naturalName = LORROTRO.My.Resources.Resources.S_LANG_SPANISH;
							spanish.acronym = "SPAN";
							spanish.selected = true;
							langItems.Add(spanish, "SPAN");
						}
					}
					result = true;
				}
				catch (Exception ex)
				{
					ProjectData.SetProjectError(ex);
					// Rebuilds the fallback only if the list is still empty; entries loaded before
					// the failure are kept as they are, and the method still reports true.
					if (langItems.Count == 0)
					{
						cvOCRLanguage defaultLanguage = default(cvOCRLanguage);
						defaultLanguage.naturalName = LORROTRO.My.Resources.Resources.S_LANG_DEFAULT_NAME;
						defaultLanguage.acronym = LORROTRO.My.Resources.Resources.S_LANG_DEFAULT_CODE;
						defaultLanguage.selected = true;
						langItems.Add(defaultLanguage, LORROTRO.My.Resources.Resources.S_LANG_DEFAULT_CODE);
						if (!LORROTRO.My.Resources.Resources.S_LANG_DEFAULT_NAME.Equals(LORROTRO.My.Resources.Resources.S_LANG_ENGLISH))
						{
							cvOCRLanguage english = default(cvOCRLanguage);
							english.naturalName = LORROTRO.My.Resources.Resources.S_LANG_ENGLISH;
							english.acronym = "ENGL";
							english.selected = true;
							langItems.Add(english, "ENGL");
						}
						if (!LORROTRO.My.Resources.Resources.S_LANG_DEFAULT_NAME.Equals(LORROTRO.My.Resources.Resources.S_LANG_FRENCH))
						{
							cvOCRLanguage french = default(cvOCRLanguage);
							french.naturalName = LORROTRO.My.Resources.Resources.S_LANG_FRENCH;
							french.acronym = "FREN";
							french.selected = true;
							langItems.Add(french, "FREN");
						}
						if (!LORROTRO.My.Resources.Resources.S_LANG_DEFAULT_NAME.Equals(LORROTRO.My.Resources.Resources.S_LANG_GERMAN))
						{
							cvOCRLanguage german = default(cvOCRLanguage);
							german.naturalName = LORROTRO.My.Resources.Resources.S_LANG_GERMAN;
							german.acronym = "GERM";
							german.selected = true;
							langItems.Add(german, "GERM");
						}
						if (!LORROTRO.My.Resources.Resources.S_LANG_DEFAULT_NAME.Equals(LORROTRO.My.Resources.Resources.S_LANG_ITALIAN))
						{
							cvOCRLanguage italian = default(cvOCRLanguage);
							italian.naturalName = LORROTRO.My.Resources.Resources.S_LANG_ITALIAN;
							italian.acronym = "ITAL";
							italian.selected = true;
							langItems.Add(italian, "ITAL");
						}
						if (!LORROTRO.My.Resources.Resources.S_LANG_DEFAULT_NAME.Equals(LORROTRO.My.Resources.Resources.S_LANG_SPANISH))
						{
							cvOCRLanguage spanish = default(cvOCRLanguage);
							spanish.naturalName = LORROTRO.My.Resources.Resources.S_LANG_SPANISH;
							spanish.acronym = "SPAN";
							spanish.selected = true;
							langItems.Add(spanish, "SPAN");
						}
					}
					result = true;
					ProjectData.ClearProjectError();
					return result;
				}
				return result;
			}
		}

		/// <summary>
		/// Any casing of "ascii" maps to ASCII coding; every other text, including a value with
		/// stray spaces, maps to Unicode.
		/// </summary>
		private PdfGUIConstants.cvOcrCodingType GetOcrCodingTypeFromName(string codingName)
		{
			PdfGUIConstants.cvOcrCodingType result = default(PdfGUIConstants.cvOcrCodingType);
			if (Operators.CompareString(codingName.ToLower(), "ascii", false) == 0)
			{
				result = PdfGUIConstants.cvOcrCodingType.OCR_CODING_ASCII;
			}
			else
			{
				result = PdfGUIConstants.cvOcrCodingType.OCR_CODING_UNICODE;
			}
			return result;
		}

		/// <summary>
		/// Case-insensitive match on three group names. Any unrecognised text falls back to
		/// LANGPACK_MAIN, the same group as "ocrpack".
		/// </summary>
		private PdfGUIConstants.cvOcrLangGroup GetOcrGroupFromName(string groupName)
		{
			PdfGUIConstants.cvOcrLangGroup result = default(PdfGUIConstants.cvOcrLangGroup);
			string text = groupName.ToLower();
			if (Operators.CompareString(text, "ocrpack", false) == 0)
			{
				result = PdfGUIConstants.cvOcrLangGroup.OCR_GROUP_LANGPACK_MAIN;
			}
			else if (Operators.CompareString(text, "standard", false) == 0)
			{
				result = PdfGUIConstants.cvOcrLangGroup.OCR_GROUP_STANDARD;
			}
			else if (Operators.CompareString(text, "asian", false) == 0)
			{
				result = PdfGUIConstants.cvOcrLangGroup.OCR_GROUP_LANGPACK_ASIAN;
			}
			else
			{
				result = PdfGUIConstants.cvOcrLangGroup.OCR_GROUP_LANGPACK_MAIN;
			}
			return result;
		}

		[MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.NoOptimization)]
		public bool LoadLanguageList()
		{
			ProjectData.ClearProjectError();
			bool result;
			checked
			{
				try
				{
					langItems.Clear();
					string path = Path.Combine(MainModule.ProgramDir, "OCR\\ocr_languages.dat");
					if (File.Exists(path))
					{
						StreamReader streamReader = new StreamReader(path);
						string text = streamReader.ReadLine();
						// InStr with Text comparison ignores case, so any header containing
						// "language" in any casing is accepted. Without a header, no rows are read
						// and the fallback applies.
						if (Strings.InStr(text, "Language", CompareMethod.Text) > 0)
						{
							string[] separator = new string[1]
							{
								","
							};
							text = streamReader.ReadLine();
							// CompareString treats null as an empty string, so the loop stops at
							// the end of the file and also at the first blank line; rows after a
							// blank line are never read.
							while (Operators.CompareString(text, null, false) != 0)
							{
								cvOCRLanguage language = default(cvOCRLanguage);
								// RemoveEmptyEntries drops empty fields, so a doubled comma shifts
								// the later fields left. A row with fewer than four fields throws
								// here and ends the load in the catch, keeping the rows already
								// added. Example: "Name,ABCD,ascii,asian" gives naturalName Name,
								// acronym ABCD, ASCII coding and the Asian group. Fields are not
								// trimmed.
								string[] fields = text.Split(separator, StringSplitOptions.RemoveEmptyEntries);
								language.selected = false;
								language.naturalName = fields[0];
								language.acronym = fields[1];
								language.coding = GetOcrCodingTypeFromName(fields[2]);
								language.location = GetOcrGroupFromName(fields[3]);
								langItems.Add(language, language.acronym);
								text = streamReader.ReadLine();
							}
						}
						streamReader.Close();
					}
					// Same fallback set as LoadAvailableLanguages, except that every entry is
					// explicitly given ASCII coding and the standard group.
					if (langItems.Count == 0)
					{
						cvOCRLanguage defaultLanguage = default(cvOCRLanguage);
						defaultLanguage.naturalName = LORROTRO.My.Resources.Resources.S_LANG_DEFAULT_NAME;
						defaultLanguage.acronym = LORROTRO.My.Resources.Resources.S_LANG_DEFAULT_CODE;
						defaultLanguage.coding = PdfGUIConstants.cvOcrCodingType.OCR_CODING_ASCII;
						defaultLanguage.location = PdfGUIConstants.cvOcrLangGroup.OCR_GROUP_STANDARD;
						defaultLanguage.selected = true;
						langItems.Add(defaultLanguage, LORROTRO.My.Resources.Resources.S_LANG_DEFAULT_CODE);
						if (!LORROTRO.My.Resources.Resources.S_LANG_DEFAULT_NAME.Equals(LORROTRO.My.Resources.Resources.S_LANG_ENGLISH))
						{
							cvOCRLanguage english = default(cvOCRLanguage);
							english.naturalName = LORROTRO.My.Resources.Resources.S_LANG_ENGLISH;
							english.acronym = "ENGL";
							english.coding = PdfGUIConstants.cvOcrCodingType.OCR_CODING_ASCII;
							english.location = PdfGUIConstants.cvOcrLangGroup.OCR_GROUP_STANDARD;
							english.selected = true;
							langItems.Add(english, "ENGL");
						}
						if (!LORROTRO.My.Resources.Resources.S_LANG_DEFAULT_NAME.Equals(LORROTRO.My.Resources.Resources.S_LANG_FRENCH))
						{
							cvOCRLanguage french = default(cvOCRLanguage);
							french.naturalName = LORROTRO.My.Resources.Resources.S_LANG_FRENCH;
							french.acronym = "FREN";
							french.coding = PdfGUIConstants.cvOcrCodingType.OCR_CODING_ASCII;
							french.location = PdfGUIConstants.cvOcrLangGroup.OCR_GROUP_STANDARD;
							french.selected = true;
							langItems.Add(french, "FREN");
						}
						if (!LORROTRO.My.Resources.Resources.S_LANG_DEFAULT_NAME.Equals(LORROTRO.My.Resources.Resources.S_LANG_GERMAN))
						{
							cvOCRLanguage german = default(cvOCRLanguage);
							german.naturalName = LORROTRO.My.Resources.Resources.S_LANG_GERMAN;
							german.acronym = "GERM";
							german.coding = PdfGUIConstants.cvOcrCodingType.OCR_CODING_ASCII;
							german.location = PdfGUIConstants.cvOcrLangGroup.OCR_GROUP_STANDARD;
							german.selected = true;
							langItems.Add(german, "GERM");
						}
						if (!LORROTRO.My.Resources.Resources.S_LANG_DEFAULT_NAME.Equals(LORROTRO.My.Resources.Resources.S_LANG_ITALIAN))
						{
							cvOCRLanguage italian = default(cvOCRLanguage);
							italian.naturalName = LORROTRO.My.Resources.Resources.S_LANG_ITALIAN;
							italian.acronym = "ITAL";
							italian.coding = PdfGUIConstants.cvOcrCodingType.OCR_CODING_ASCII;
							italian.location = PdfGUIConstants.cvOcrLangGroup.OCR_GROUP_STANDARD;
							italian.selected = true;
							langItems.Add(italian, "ITAL");
						}
						if (!LORROTRO.My.Resources.Resources.S_LANG_DEFAULT_NAME.Equals(LORROTRO.My.Resources.Resources.S_LANG_SPANISH))
						{
							cvOCRLanguage spanish = default(cvOCRLanguage);
							spanish.naturalName = LORROTRO.My.Resources.Resources.S_LANG_SPANISH;
							spanish.acronym = "SPAN";
							spanish.coding = PdfGUIConstants.cvOcrCodingType.OCR_CODING_ASCII;
							spanish.location = PdfGUIConstants.cvOcrLangGroup.OCR_GROUP_STANDARD;
							spanish.selected = true;
							langItems.Add(spanish, "SPAN");
						}
					}
					result = true;
				}
				catch (Exception ex)
				{
					ProjectData.SetProjectError(ex);
					// Fills the fallback only when the failure happened before any row was added;
					// otherwise the partial list from the file stands.
					if (langItems.Count == 0)
					{
						cvOCRLanguage defaultLanguage = default(cvOCRLanguage);
						defaultLanguage.naturalName = LORROTRO.My.Resources.Resources.S_LANG_DEFAULT_NAME;
						defaultLanguage.acronym = LORROTRO.My.Resources.Resources.S_LANG_DEFAULT_CODE;
						defaultLanguage.coding = PdfGUIConstants.cvOcrCodingType.OCR_CODING_ASCII;
						defaultLanguage.location = PdfGUIConstants.cvOcrLangGroup.OCR_GROUP_STANDARD;
						defaultLanguage.selected = true;
						langItems.Add(defaultLanguage, LORROTRO.My.Resources.Resources.S_LANG_DEFAULT_CODE);
						if (!LORROTRO.My.Resources.Resources.S_LANG_DEFAULT_NAME.Equals(LORROTRO.My.Resources.Resources.S_LANG_ENGLISH))
						{
							cvOCRLanguage english = default(cvOCRLanguage);
							english.naturalName = LORROTRO.My.Resources.Resources.S_LANG_ENGLISH;
							english.acronym = "ENGL";
							english.coding = PdfGUIConstants.cvOcrCodingType.OCR_CODING_ASCII;
							english.location = PdfGUIConstants.cvOcrLangGroup.OCR_GROUP_STANDARD;
							english.selected = true;
							langItems.Add(english, "ENGL");
						}
						if (!LORROTRO.My.Resources.Resources.S_LANG_DEFAULT_NAME.Equals(LORROTRO.My.Resources.Resources.S_LANG_FRENCH))
						{
							cvOCRLanguage french = default(cvOCRLanguage);
							french.naturalName = LORROTRO.My.Resources.Resources.S_LANG_FRENCH;
							french.acronym = "FREN";
							french.coding = PdfGUIConstants.cvOcrCodingType.OCR_CODING_ASCII;
							french.location = PdfGUIConstants.cvOcrLangGroup.OCR_GROUP_STANDARD;
							french.selected = true;
							langItems.Add(french, "FREN");
						}
						if (!LORROTRO.My.Resources.Resources.S_LANG_DEFAULT_NAME.Equals(LORROTRO.My.Resources.Resources.S_LANG_GERMAN))
						{
							cvOCRLanguage german = default(cvOCRLanguage);
							german.naturalName = LORROTRO.My.Resources.Resources.S_LANG_GERMAN;
							german.acronym = "GERM";
							german.coding = PdfGUIConstants.cvOcrCodingType.OCR_CODING_ASCII;
							german.location = PdfGUIConstants.cvOcrLangGroup.OCR_GROUP_STANDARD;
							german.selected = true;
							langItems.Add(german, "GERM");
						}
						if (!LORROTRO.My.Resources.Resources.S_LANG_DEFAULT_NAME.Equals(LORROTRO.My.Resources.Resources.S_LANG_ITALIAN))
						{
							cvOCRLanguage italian = default(cvOCRLanguage);
							italian.naturalName = LORROTRO.My.Resources.Resources.S_LANG_ITALIAN;
							italian.acronym = "ITAL";
							italian.coding = PdfGUIConstants.cvOcrCodingType.OCR_CODING_ASCII;
							italian.location = PdfGUIConstants.cvOcrLangGroup.OCR_GROUP_STANDARD;
							italian.selected = true;
							langItems.Add(italian, "ITAL");
						}
						if (!LORROTRO.My.Resources.Resources.S_LANG_DEFAULT_NAME.Equals(LORROTRO.My.Resources.Resources.S_LANG_SPANISH))
						{
							cvOCRLanguage spanish = default(cvOCRLanguage);
							spanish.naturalName = LORROTRO.My.Resources.Resources.S_LANG_SPANISH;
							spanish.acronym = "SPAN";
							spanish.coding = PdfGUIConstants.cvOcrCodingType.OCR_CODING_ASCII;
							spanish.location = PdfGUIConstants.cvOcrLangGroup.OCR_GROUP_STANDARD;
							spanish.selected = true;
							langItems.Add(spanish, "SPAN");
						}
					}
					result = true;
					ProjectData.ClearProjectError();
					return result;
				}
				return result;
			}
		}

		/// <summary>
		/// Joins the natural names of the selected entries with commas, in collection order, and
		/// returns an empty string when none are selected.
		/// </summary>
		public string GetSelectedNames()
		{
			checked
			{
				string text = "";
				cvOCRLanguage language = default(cvOCRLanguage);
				IEnumerator enumerator = null;
				try
				{
					enumerator = langItems.GetEnumerator();
					while (enumerator.MoveNext())
					{
						object item = enumerator.Current;
						if (item == null)
						{
							language = default(cvOCRLanguage);
						}
						else
						{
							language = (cvOCRLanguage)item;
						}
						if (!language.selected)
						{
							continue;
						}
						// A separator goes in front of every name except the first, so there is no
						// leading or trailing comma.
						if (Strings.Len(text) > 0)
						{
							text = text + "," + language.naturalName;
						}
						else
						{
							text = language.naturalName;
						}
					}
				}
				finally
				{
					if (enumerator is IDisposable)
					{
						(enumerator as IDisposable).Dispose();
					}
				}
				return text;
			}
		}

		/// <summary>
		/// Joins the acronyms of the selected entries with commas, in collection order. Example:
		/// starting from ENGL, FREN, GERM with none selected, selecting GERM and then ENGL reorders
		/// the list to FREN, GERM, ENGL, so the result is "GERM,ENGL".
		/// </summary>
		public string GetSelectedAcronyms()
		{
			checked
			{
				string result = default(string);
				string text = "";
				cvOCRLanguage language = default(cvOCRLanguage);
				IEnumerator enumerator = null;
				try
				{
					enumerator = langItems.GetEnumerator();
					while (enumerator.MoveNext())
					{
						object item = enumerator.Current;
						if (item == null)
						{
							language = default(cvOCRLanguage);
						}
						else
						{
							language = (cvOCRLanguage)item;
						}
						if (!language.selected)
						{
							continue;
						}
						if (Strings.Len(text) > 0)
						{
							text = text + "," + language.acronym;
						}
						else
						{
							text = language.acronym;
						}
					}
				}
				finally
				{
					if (enumerator is IDisposable)
					{
						(enumerator as IDisposable).Dispose();
					}
				}
				result = text;
				return result;
			}
		}

		/// <summary>
		/// Builds a new collection without keys holding boxed copies of the selected records.
		/// Editing those copies does not change the catalogue; use the select and deselect methods
		/// for that.
		/// </summary>
		public Collection GetSelectedLanguageList()
		{
			Collection result = new Collection();
			cvOCRLanguage language = default(cvOCRLanguage);
			IEnumerator enumerator = null;
			try
			{
				enumerator = langItems.GetEnumerator();
				while (enumerator.MoveNext())
				{
					object item = enumerator.Current;
					if (item == null)
					{
						language = default(cvOCRLanguage);
					}
					else
					{
						language = (cvOCRLanguage)item;
					}
					if (language.selected)
					{
						result.Add(language);
					}
				}
			}
			finally
			{
				if (enumerator is IDisposable)
				{
					(enumerator as IDisposable).Dispose();
				}
			}
			return result;
		}

		/// <summary>
		/// Linear scan that returns the acronym of the first entry whose name matches exactly, with
		/// binary and therefore case-sensitive comparison. It returns an empty string when nothing
		/// matches, which the by-name methods test for.
		/// </summary>
		public string LookupAcronymByName(string name)
		{
			IEnumerator enumerator = null;
			try
			{
				enumerator = langItems.GetEnumerator();
				while (enumerator.MoveNext())
				{
					object item = enumerator.Current;
					cvOCRLanguage language;
					if (item == null)
					{
						language = default(cvOCRLanguage);
					}
					else
					{
						language = (cvOCRLanguage)item;
					}
					if (Operators.CompareString(language.naturalName, name, false) == 0)
					{
						string result = language.acronym;
						return result;
					}
				}
			}
			finally
			{
				if (enumerator is IDisposable)
				{
					(enumerator as IDisposable).Dispose();
				}
			}
			return "";
		}

		/// <summary>
		/// There is no Contains guard, so a code that is not in the list makes the indexer throw
		/// instead of returning an empty name.
		/// </summary>
		public string LookupNameByAcronym(string code)
		{
			string result = default(string);
			object item = langItems[code];
			cvOCRLanguage language;
			if (item == null)
			{
				language = default(cvOCRLanguage);
			}
			else
			{
				language = (cvOCRLanguage)item;
			}
			result = language.naturalName;
			return result;
		}

		/// <summary>
		/// Returns the live collection rather than a copy. The loaders and Initialize clear it, and
		/// any outside edits bypass the remove-and-re-add selection logic.
		/// </summary>
		public Collection GetLanguageList()
		{
			return langItems;
		}

		/// <summary>
		/// An unmatched name makes LookupAcronymByName return an empty string, which is passed on
		/// unchanged as the key.
		/// </summary>
		public cvOCRLanguage GetLanguageItemByName(string name)
		{
			return GetLanguageItem(LookupAcronymByName(name));
		}

		public cvOCRLanguage GetLanguageItem(string langcode)
		{
			// A code that is not in the list throws from the Collection indexer; the null branch
			// covers only a stored null and then yields an all-default record.
			object item = langItems[langcode];
			if (item == null)
			{
				return default(cvOCRLanguage);
			}
			return (cvOCRLanguage)item;
		}
	}
}
