/*
 * Keeps the list of professional OCR dictionaries in a VB Collection keyed by acronym, each entry
 * holding a display name, an acronym, a four-letter language code, and selected and available
 * flags. Initialize stores the OCR language list and fills the collection. Entries come from the
 * "Professional Dictionary" file in the program directory when it yields any; otherwise nine
 * built-in entries are used, whose availability depends on that language list. Initialize must run
 * before any other method, because the collection is created there. Every flag change reads an
 * entry, removes it and adds the changed value back under the same key, and the by-name and
 * by-language calls resolve to acronyms and funnel into the by-code ones.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace LORROTRO.PdfGUI
{
	public class clsCVOcrProfessionalDictList
	{
		/// <summary>
		/// Entries are keyed by acronym, and a key lookup throws for an unknown code. Iteration
		/// follows insertion order, and because every flag change re-adds its entry at the end,
		/// that order shifts as flags change.
		/// </summary>
		private Collection profItems;
		/// <summary>
		/// Used only to decide whether the built-in entries are available, so it must be set before
		/// loading falls back to them.
		/// </summary>
		private clsCVOcrLanguageList m_OcrLangs;
		public clsCVOcrProfessionalDictList()
		{
		}
		/// <summary>
		/// Clearing the old collection before replacing it also empties it for any caller still
		/// holding it from GetProfDictList.
		/// </summary>
		public void Initialize(ref clsCVOcrLanguageList oOcrLangs)
		{
			m_OcrLangs = oOcrLangs;
			if (profItems != null)
			{
				profItems.Clear();
			}
			profItems = new Collection();
			LoadAvailableProfDict();
		}
		public bool LoadAvailableProfDict()
		{
			ProjectData.ClearProjectError();
			bool LoadAvailableProfDict = default;
			short nextIndex = default;
			string profDictFilepath = default, profDictDesc = default, profDictCode = default;
			DataStructures.cvOCRProfDict p = default;
			try
			{
				profItems.Clear();
				profDictFilepath = System.IO.Path.Combine(MainModule.ProgramDir, "Professional Dictionary");
				if (System.IO.File.Exists(profDictFilepath))
				{
					// FreeFile hands out an unused VB file number, which every following Input and
					// FileClose call uses.
					nextIndex = checked((short)FileSystem.FreeFile());
					FileSystem.FileOpen(nextIndex, profDictFilepath, OpenMode.Input);
					// Input reads one delimited field at a time, so the file is read as pairs of
					// name then acronym. The first pair is read before the loop so the sentinel
					// test sees it.
					FileSystem.Input(nextIndex, ref profDictDesc);
					FileSystem.Input(nextIndex, ref profDictCode);
					while (true)
					{
						// A name of exactly "#" ends the list, compared in binary mode so case and
						// spacing must match. Reaching end of file without it makes Input throw,
						// which lands in the catch with whatever was added so far.
						if (Operators.CompareString(profDictDesc, "#", false) == 0)
						{
							break;
						}
						p.selected = false;
						p.naturalName = profDictDesc;
						p.acronym = profDictCode;
						// The language is the first four characters of the acronym, e.g.
						// "ENGL_FIN" gives "ENGL". An acronym shorter than four characters throws
						// and ends the load.
						p.lang = profDictCode.Substring(0, 4);
						// A repeated acronym makes Add throw for the duplicate key, ending the
						// load with the earlier entries kept.
						profItems.Add(p, p.acronym);
						FileSystem.Input(nextIndex, ref profDictDesc);
						FileSystem.Input(nextIndex, ref profDictCode);
					}
					FileSystem.FileClose(nextIndex);
				}
				// A missing file, or one whose first name is "#", leaves the list empty. In that
				// case nine built-in entries are added: three English, two Dutch, two French and
				// two German.
				if (profItems.Count == 0)
				{
					p.naturalName = LORROTRO.My.Resources.Resources.S_PROFDICT_ENGL_FIN;
					p.acronym = "ENGL_FIN";
					p.lang = "ENGL";
					// An entry is available only when the OCR language list contains its language
					// code, and the same test repeats for each entry below.
					if (m_OcrLangs.GetLanguageList().Contains("ENGL"))
					{
						p.available = true;
					}
					else
					{
						p.available = false;
					}
					p.selected = false;
					// p is reused for every entry, so each field, including available and
					// selected, is reassigned before every Add.
					profItems.Add(p, p.acronym);
					p.naturalName = LORROTRO.My.Resources.Resources.S_PROFDICT_ENGL_LEG;
					p.acronym = "ENGL_LEG";
					p.lang = "ENGL";
					if (m_OcrLangs.GetLanguageList().Contains("ENGL"))
					{
						p.available = true;
					}
					else
					{
						p.available = false;
					}
					p.selected = false;
					profItems.Add(p, p.acronym);
					p.naturalName = LORROTRO.My.Resources.Resources.S_PROFDICT_ENGL_MED;
					p.acronym = "ENGL_MED";
					p.lang = "ENGL";
					if (m_OcrLangs.GetLanguageList().Contains("ENGL"))
					{
						p.available = true;
					}
					else
					{
						p.available = false;
					}
					p.selected = false;
					profItems.Add(p, p.acronym);
					p.naturalName = LORROTRO.My.Resources.Resources.S_PROFDICT_DUTC_LEG;
					p.acronym = "DUTC_LEG";
					p.lang = "DUTC";
					if (m_OcrLangs.GetLanguageList().Contains("DUTC"))
					{
						p.available = true;
					}
					else
					{
						p.available = false;
					}
					p.selected = false;
					profItems.Add(p, p.acronym);
					p.naturalName = LORROTRO.My.Resources.Resources.S_PROFDICT_DUTC_MED;
					p.acronym = "DUTC_MED";
					p.lang = "DUTC";
					if (m_OcrLangs.GetLanguageList().Contains("DUTC"))
					{
						p.available = true;
					}
					else
					{
						p.available = false;
					}
					p.selected = false;
					profItems.Add(p, p.acronym);
					p.naturalName = LORROTRO.My.Resources.Resources.S_PROFDICT_FREN_MED;
					p.acronym = "FREN_MED";
					p.lang = "FREN";
					if (m_OcrLangs.GetLanguageList().Contains("FREN"))
					{
						p.available = true;
					}
					else
					{
						p.available = false;
					}
					p.selected = false;
					profItems.Add(p, p.acronym);
					p.naturalName = LORROTRO.My.Resources.Resources.S_PROFDICT_FREN_LEG;
					p.acronym = "FREN_LEG";
					p.lang = "FREN";
					if (m_OcrLangs.GetLanguageList().Contains("FREN"))
					{
						p.available = true;
					}
					else
					{
						p.available = false;
					}
					p.selected = false;
					profItems.Add(p, p.acronym);
					p.naturalName = LORROTRO.My.Resources.Resources.S_PROFDICT_GERM_MED;
					p.acronym = "GERM_MED";
					p.lang = "GERM";
					if (m_OcrLangs.GetLanguageList().Contains("GERM"))
					{
						p.available = true;
					}
					else
					{
						p.available = false;
					}
					p.selected = false;
					profItems.Add(p, p.acronym);
					p.naturalName = LORROTRO.My.Resources.Resources.S_PROFDICT_GERM_LEG;
					p.acronym = "GERM_LEG";
					p.lang = "GERM";
					if (m_OcrLangs.GetLanguageList().Contains("GERM"))
					{
						p.available = true;
					}
					else
					{
						p.available = false;
					}
					p.selected = false;
					profItems.Add(p, p.acronym);
				}
				// Reached only when loading finished without an exception.
				LoadAvailableProfDict = true;
			}
			catch (Exception e)
			{
				// Records the exception in the VB Err object; it is cleared again once the
				// fallback is done.
				ProjectData.SetProjectError(e);
				// The fallback runs only if nothing was added before the failure, so a partly read
				// file keeps its entries as they are. An exception thrown in here, e.g. from the
				// language list, leaves the method.
				if (profItems.Count == 0)
				{
					p.naturalName = LORROTRO.My.Resources.Resources.S_PROFDICT_ENGL_FIN;
					p.acronym = "ENGL_FIN";
					p.lang = "ENGL";
					if (m_OcrLangs.GetLanguageList().Contains("ENGL"))
					{
						p.available = true;
					}
					else
					{
						p.available = false;
					}
					p.selected = false;
					profItems.Add(p, p.acronym);
					p.naturalName = LORROTRO.My.Resources.Resources.S_PROFDICT_ENGL_LEG;
					p.acronym = "ENGL_LEG";
					p.lang = "ENGL";
					if (m_OcrLangs.GetLanguageList().Contains("ENGL"))
					{
						p.available = true;
					}
					else
					{
						p.available = false;
					}
					p.selected = false;
					profItems.Add(p, p.acronym);
					p.naturalName = LORROTRO.My.Resources.Resources.S_PROFDICT_ENGL_MED;
					p.acronym = "ENGL_MED";
					p.lang = "ENGL";
					if (m_OcrLangs.GetLanguageList().Contains("ENGL"))
					{
						p.available = true;
					}
					else
					{
						p.available = false;
					}
					p.selected = false;
					profItems.Add(p, p.acronym);
					p.naturalName = LORROTRO.My.Resources.Resources.S_PROFDICT_DUTC_LEG;
					p.acronym = "DUTC_LEG";
					p.lang = "DUTC";
					if (m_OcrLangs.GetLanguageList().Contains("DUTC"))
					{
						p.available = true;
					}
					else
					{
						p.available = false;
					}
					p.selected = false;
					profItems.Add(p, p.acronym);
					p.naturalName = LORROTRO.My.Resources.Resources.S_PROFDICT_DUTC_MED;
					p.acronym = "DUTC_MED";
					p.lang = "DUTC";
					if (m_OcrLangs.GetLanguageList().Contains("DUTC"))
					{
						p.available = true;
					}
					else
					{
						p.available = false;
					}
					p.selected = false;
					profItems.Add(p, p.acronym);
					p.naturalName = LORROTRO.My.Resources.Resources.S_PROFDICT_FREN_MED;
					p.acronym = "FREN_MED";
					p.lang = "FREN";
					if (m_OcrLangs.GetLanguageList().Contains("FREN"))
					{
						p.available = true;
					}
					else
					{
						p.available = false;
					}
					p.selected = false;
					profItems.Add(p, p.acronym);
					p.naturalName = LORROTRO.My.Resources.Resources.S_PROFDICT_FREN_LEG;
					p.acronym = "FREN_LEG";
					p.lang = "FREN";
					if (m_OcrLangs.GetLanguageList().Contains("FREN"))
					{
						p.available = true;
					}
					else
					{
						p.available = false;
					}
					p.selected = false;
					profItems.Add(p, p.acronym);
					p.naturalName = LORROTRO.My.Resources.Resources.S_PROFDICT_GERM_MED;
					p.acronym = "GERM_MED";
					p.lang = "GERM";
					if (m_OcrLangs.GetLanguageList().Contains("GERM"))
					{
						p.available = true;
					}
					else
					{
						p.available = false;
					}
					p.selected = false;
					profItems.Add(p, p.acronym);
					p.naturalName = LORROTRO.My.Resources.Resources.S_PROFDICT_GERM_LEG;
					p.acronym = "GERM_LEG";
					p.lang = "GERM";
					if (m_OcrLangs.GetLanguageList().Contains("GERM"))
					{
						p.available = true;
					}
					else
					{
						p.available = false;
					}
					p.selected = false;
					profItems.Add(p, p.acronym);
				}
				// Whenever the method returns, it returns true, so the result does not tell a file
				// load from the fallback.
				LoadAvailableProfDict = true;
				ProjectData.ClearProjectError();
			}
			return LoadAvailableProfDict;
		}
		/// <summary>
		/// Counts entries whose selected flag is set, by a full pass over the collection.
		/// </summary>
		public int NumSeletedProfDicts()
		{
			int NumSeletedProfDicts = default;
			int result = 0;
			DataStructures.cvOCRProfDict p;
			IEnumerator thisEnum = default;
			try
			{
				thisEnum = profItems.GetEnumerator();
				while (thisEnum.MoveNext())
				{
					p = (DataStructures.cvOCRProfDict)thisEnum.Current;
					if (p.selected)
					{
						result = checked(result + 1);
					}
				}
			}
			finally
			{
				if (thisEnum is IDisposable)
				{
					(thisEnum as IDisposable).Dispose();
				}
			}
			NumSeletedProfDicts = result;
			return NumSeletedProfDicts;
		}
		/// <summary>
		/// An already selected entry is left in place, so its position doesn't move. Selection does
		/// not check the available flag.
		/// </summary>
		public void SelectProfDictByCode(string strProfDictCode)
		{
			var p = (DataStructures.cvOCRProfDict)profItems[strProfDictCode];
			if (!p.selected)
			{
				profItems.Remove(strProfDictCode);
				p.selected = true;
				profItems.Add(p, strProfDictCode);
			}
		}
		/// <summary>
		/// LookupAcronymByName matches the name exactly and returns an empty string when nothing
		/// matches, which is then used as the key.
		/// </summary>
		public void SelectProfDictByName(string strProfDictName)
		{
			string acronym = LookupAcronymByName(strProfDictName);
			SelectProfDictByCode(acronym);
		}
		/// <summary>
		/// Iterates the separate collection returned by LookupAcronymByLang, so the removals and
		/// re-adds in profItems don't touch the collection being looped over. A language with no
		/// entries does nothing.
		/// </summary>
		public void SelectProfDictByLang(string strProfDictLang)
		{
			Collection coll = LookupAcronymByLang(strProfDictLang);
			DataStructures.cvOCRProfDict p;
			IEnumerator thisEnum = default;
			try
			{
				thisEnum = coll.GetEnumerator();
				while (thisEnum.MoveNext())
				{
					p = (DataStructures.cvOCRProfDict)thisEnum.Current;
					SelectProfDictByCode(p.acronym);
				}
			}
			finally
			{
				if (thisEnum is IDisposable)
				{
					(thisEnum as IDisposable).Dispose();
				}
			}
		}
		/// <summary>
		/// Mirror of SelectProfDictByCode: only a selected entry is re-added, so an unselected one
		/// keeps its position.
		/// </summary>
		public void DeselectProfDictByCode(string strProfDictCode)
		{
			var p = (DataStructures.cvOCRProfDict)profItems[strProfDictCode];
			if (p.selected)
			{
				profItems.Remove(strProfDictCode);
				p.selected = false;
				profItems.Add(p, strProfDictCode);
			}
		}
		public void DeselectProfDictByName(string strProfDictName)
		{
			string acronym = LookupAcronymByName(strProfDictName);
			DeselectProfDictByCode(acronym);
		}
		public void DeselectProfDictByLang(string strProfDictLang)
		{
			Collection coll = LookupAcronymByLang(strProfDictLang);
			DataStructures.cvOCRProfDict p;
			IEnumerator thisEnum = default;
			try
			{
				thisEnum = coll.GetEnumerator();
				while (thisEnum.MoveNext())
				{
					p = (DataStructures.cvOCRProfDict)thisEnum.Current;
					DeselectProfDictByCode(p.acronym);
				}
			}
			finally
			{
				if (thisEnum is IDisposable)
				{
					(thisEnum as IDisposable).Dispose();
				}
			}
		}
		public void DeselectAll()
		{
			DataStructures.cvOCRProfDict p;
			IEnumerator thisEnum = default;
			try
			{
				thisEnum = profItems.GetEnumerator();
				while (thisEnum.MoveNext())
				{
					p = (DataStructures.cvOCRProfDict)thisEnum.Current;
					if (p.selected)
					{
						profItems.Remove(p.acronym);
						p.selected = false;
						profItems.Add(p, p.acronym);
					}
				}
			}
			finally
			{
				if (thisEnum is IDisposable)
				{
					(thisEnum as IDisposable).Dispose();
				}
			}
		}
		/// <summary>
		/// Sets available without touching selected, so a dictionary made available again starts
		/// out unselected only if it was deselected earlier.
		/// </summary>
		public void AvailableProfDictByCode(string strProfDictCode)
		{
			var p = (DataStructures.cvOCRProfDict)profItems[strProfDictCode];
			if (!p.available)
			{
				profItems.Remove(strProfDictCode);
				p.available = true;
				profItems.Add(p, strProfDictCode);
			}
		}
		/// <summary>
		/// Making an entry unavailable also deselects it, so this path never leaves an unavailable
		/// dictionary selected.
		/// </summary>
		public void UnavailableProfDictByCode(string strProfDictCode)
		{
			var p = (DataStructures.cvOCRProfDict)profItems[strProfDictCode];
			if (p.available)
			{
				profItems.Remove(strProfDictCode);
				p.available = false;
				p.selected = false;
				profItems.Add(p, strProfDictCode);
			}
		}
		/// <summary>
		/// Applies the by-code change to each entry whose language matches exactly, e.g. "FREN"
		/// covers FREN_MED and FREN_LEG in the built-in list.
		/// </summary>
		public void AvailableProfDictByLang(string strProfDictLang)
		{
			Collection coll = LookupAcronymByLang(strProfDictLang);
			DataStructures.cvOCRProfDict p;
			IEnumerator thisEnum = default;
			try
			{
				thisEnum = coll.GetEnumerator();
				while (thisEnum.MoveNext())
				{
					p = (DataStructures.cvOCRProfDict)thisEnum.Current;
					AvailableProfDictByCode(p.acronym);
				}
			}
			finally
			{
				if (thisEnum is IDisposable)
				{
					(thisEnum as IDisposable).Dispose();
				}
			}
		}
		public void UnavailableProfDictByLang(string strProfDictLang)
		{
			Collection coll = LookupAcronymByLang(strProfDictLang);
			DataStructures.cvOCRProfDict p;
			IEnumerator thisEnum = default;
			try
			{
				thisEnum = coll.GetEnumerator();
				while (thisEnum.MoveNext())
				{
					p = (DataStructures.cvOCRProfDict)thisEnum.Current;
					UnavailableProfDictByCode(p.acronym);
				}
			}
			finally
			{
				if (thisEnum is IDisposable)
				{
					(thisEnum as IDisposable).Dispose();
				}
			}
		}
		/// <summary>
		/// Both lookups throw for an acronym that isn't a key.
		/// </summary>
		public bool IsSelected(string strProfDictCode)
		{
			var p = (DataStructures.cvOCRProfDict)profItems[strProfDictCode];
			return p.selected;
		}
		public bool IsAvailable(string strProfDictCode)
		{
			var p = (DataStructures.cvOCRProfDict)profItems[strProfDictCode];
			return p.available;
		}
		/// <summary>
		/// Joins the display names of selected entries with commas and no spaces, in collection
		/// order, and returns an empty string when nothing is selected. For example, on the
		/// built-in list, selecting ENGL_LEG and then ENGL_FIN moves each to the end in turn, so
		/// ENGL_LEG's name comes first.
		/// </summary>
		public string GetSelectedNames()
		{
			string GetSelectedNames = "";
			DataStructures.cvOCRProfDict p;
			IEnumerator thisEnum = default;
			try
			{
				thisEnum = profItems.GetEnumerator();
				while (thisEnum.MoveNext())
				{
					p = (DataStructures.cvOCRProfDict)thisEnum.Current;
					if (p.selected)
					{
						if (GetSelectedNames.Length > 0)
						{
							GetSelectedNames = GetSelectedNames + "," + p.naturalName;
						}
						else
						{
							GetSelectedNames = p.naturalName;
						}
					}
				}
			}
			finally
			{
				if (thisEnum is IDisposable)
				{
					(thisEnum as IDisposable).Dispose();
				}
			}
			return GetSelectedNames;
		}
		/// <summary>
		/// Same join as GetSelectedNames but over acronyms, e.g. "ENGL_LEG,ENGL_FIN" in the case
		/// traced there.
		/// </summary>
		public string GetSelectedAcronyms()
		{
			string GetSelectedAcronyms = default;
			string result = "";
			DataStructures.cvOCRProfDict p;
			IEnumerator thisEnum = default;
			try
			{
				thisEnum = profItems.GetEnumerator();
				while (thisEnum.MoveNext())
				{
					p = (DataStructures.cvOCRProfDict)thisEnum.Current;
					if (p.selected)
					{
						if (result.Length > 0)
						{
							result = result + "," + p.acronym;
						}
						else
						{
							result = p.acronym;
						}
					}
				}
			}
			finally
			{
				if (thisEnum is IDisposable)
				{
					(thisEnum as IDisposable).Dispose();
				}
			}
			GetSelectedAcronyms = result;
			return GetSelectedAcronyms;
		}
		/// <summary>
		/// Returns the live collection itself, so callers see later flag changes and reordering,
		/// and a later Initialize clears it.
		/// </summary>
		public Collection GetProfDictList()
		{
			return profItems;
		}
		/// <summary>
		/// Returns the acronym of the first entry whose name matches in a case-sensitive
		/// comparison, or an empty string when none does.
		/// </summary>
		public string LookupAcronymByName(string name)
		{
			IEnumerator thisEnum = default;
			string result = "";
			DataStructures.cvOCRProfDict p;
			try
			{
				thisEnum = profItems.GetEnumerator();
				while (thisEnum.MoveNext())
				{
					p = (DataStructures.cvOCRProfDict)thisEnum.Current;
					if (Operators.CompareString(p.naturalName, name, false) == 0)
					{
						result = p.acronym;
						break;
					}
				}
			}
			finally
			{
				if (thisEnum is IDisposable)
				{
					(thisEnum as IDisposable).Dispose();
				}
			}
			return result;
		}
		/// <summary>
		/// Builds a new collection of the entries whose language equals lang (case-sensitive),
		/// keyed by acronym, holding the entry values as they stand at this moment.
		/// </summary>
		public Collection LookupAcronymByLang(string lang)
		{
			var coll = new Collection();
			DataStructures.cvOCRProfDict p;
			IEnumerator thisEnum = default;
			try
			{
				thisEnum = profItems.GetEnumerator();
				while (thisEnum.MoveNext())
				{
					p = (DataStructures.cvOCRProfDict)thisEnum.Current;
					if (Operators.CompareString(p.lang, lang, false) == 0)
					{
						coll.Add(p, p.acronym);
					}
				}
			}
			finally
			{
				if (thisEnum is IDisposable)
				{
					(thisEnum as IDisposable).Dispose();
				}
			}
			return coll;
		}
	}
}
