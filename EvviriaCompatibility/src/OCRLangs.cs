/*
 * Translates a short language preset code into a group name and a single-bit mask that together
 * identify one language. The constructor fills a private dictionary once per instance. CV2FXLang
 * reads that dictionary with TryGetValue and returns either the stored tuple or null when the code
 * is unknown. InitLangs is called only from the constructor, and nothing else writes to the table,
 * so lookups only read it. Groups run from "ocrLang0" to "ocrLang6", and each mask is one bit of a
 * 32-bit uint.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace Evviria.Compatibility
{
    /// <summary>
    /// Maps a language preset code to a pair made of the target group name and a mask value within
    /// that group.
    /// </summary>
    public class OCRLangs
    {
        /// <summary>
        /// The masks are uint because values such as 2147483648 do not fit in an int.
        /// </summary>
        Dictionary<string, Tuple<string, uint>> langs;
        /// <summary>
        /// Builds the table that all lookups use, so it must run before CV2FXLang is called.
        /// </summary>
        private void InitLangs()
        {
            // The dictionary uses the default comparer, so keys are case-sensitive and "engl" does
            // not match "ENGL".
            langs = new Dictionary<string, Tuple<string, uint>>();
            // Dictionary.Add throws ArgumentException on a repeated key, so each code may appear
            // only once or the constructor fails.
            langs.Add("AFRI", new Tuple<string, uint>("ocrLang0", 4u));
            // Every mask in the table is a power of two, so it has exactly one bit set; for
            // example 16u is bit 4 and 4u is bit 2 of ocrLang0.
            langs.Add("ALBA", new Tuple<string, uint>("ocrLang0", 16u));
            // Groups are not filled in order: ARAB goes to ocrLang6 while its neighbours go to
            // ocrLang0, so the group must be read from each entry rather than inferred from its
            // position in the list.
            langs.Add("ARAB", new Tuple<string, uint>("ocrLang6", 8u));
            langs.Add("AYMA", new Tuple<string, uint>("ocrLang0", 1024u));
            langs.Add("BASQ", new Tuple<string, uint>("ocrLang0", 16384u));
            langs.Add("BYEL", new Tuple<string, uint>("ocrLang0", 2097152u));
            langs.Add("BEMB", new Tuple<string, uint>("ocrLang0", 32768u));
            langs.Add("BLAC", new Tuple<string, uint>("ocrLang0", 65536u));
            langs.Add("BRET", new Tuple<string, uint>("ocrLang0", 131072u));
            langs.Add("BUGO", new Tuple<string, uint>("ocrLang0", 262144u));
            langs.Add("BULG", new Tuple<string, uint>("ocrLang0", 524288u));
            langs.Add("CATA", new Tuple<string, uint>("ocrLang0", 4194304u));
            langs.Add("CHAM", new Tuple<string, uint>("ocrLang0", 8388608u));
            langs.Add("CHEC", new Tuple<string, uint>("ocrLang0", 16777216u));
            langs.Add("CHIS", new Tuple<string, uint>("ocrLang0", 33554432u));
            langs.Add("CHIT", new Tuple<string, uint>("ocrLang0", 67108864u));
            langs.Add("CORS", new Tuple<string, uint>("ocrLang0", 536870912u));
            // 2147483648u is 1u << 31, the top bit of a uint, which is the highest mask a group
            // can hold.
            langs.Add("CROA", new Tuple<string, uint>("ocrLang0", 2147483648u));
            // A bit value means something only together with its group: CROW's 1u in ocrLang1 and
            // SWAH's 1u in ocrLang5 are different languages, so callers must compare both tuple
            // items.
            langs.Add("CROW", new Tuple<string, uint>("ocrLang1", 1u));
            langs.Add("CZEC", new Tuple<string, uint>("ocrLang1", 2u));
            langs.Add("DANI", new Tuple<string, uint>("ocrLang1", 4u));
            langs.Add("DUTC", new Tuple<string, uint>("ocrLang1", 32u));
            // Example: CV2FXLang("ENGL") returns ("ocrLang1", 128u), and 128 is 1 << 7.
            langs.Add("ENGL", new Tuple<string, uint>("ocrLang1", 128u));
            langs.Add("ESKI", new Tuple<string, uint>("ocrLang1", 2048u));
            langs.Add("ESPE", new Tuple<string, uint>("ocrLang1", 4096u));
            langs.Add("ESTO", new Tuple<string, uint>("ocrLang1", 8192u));
            langs.Add("FARO", new Tuple<string, uint>("ocrLang1", 65536u));
            langs.Add("FIJI", new Tuple<string, uint>("ocrLang1", 131072u));
            langs.Add("FINN", new Tuple<string, uint>("ocrLang1", 262144u));
            langs.Add("FREN", new Tuple<string, uint>("ocrLang1", 524288u));
            langs.Add("FRIS", new Tuple<string, uint>("ocrLang1", 1048576u));
            langs.Add("FRIU", new Tuple<string, uint>("ocrLang1", 2097152u));
            langs.Add("GAND", new Tuple<string, uint>("ocrLang1", 33554432u));
            langs.Add("GERM", new Tuple<string, uint>("ocrLang1", 67108864u));
            // Within each group no two codes share a bit, so a new entry must take a bit that is
            // still unused in its group, or the two languages would get identical results.
            langs.Add("LUXE", new Tuple<string, uint>("ocrLang2", 1u));
            langs.Add("GREE", new Tuple<string, uint>("ocrLang2", 2u));
            langs.Add("GUAR", new Tuple<string, uint>("ocrLang2", 4u));
            langs.Add("HANI", new Tuple<string, uint>("ocrLang2", 8u));
            langs.Add("HAWA", new Tuple<string, uint>("ocrLang2", 32u));
            langs.Add("HUNG", new Tuple<string, uint>("ocrLang2", 64u));
            langs.Add("ICEL", new Tuple<string, uint>("ocrLang2", 128u));
            langs.Add("IDO", new Tuple<string, uint>("ocrLang2", 256u));
            langs.Add("INDO", new Tuple<string, uint>("ocrLang2", 512u));
            langs.Add("INTE", new Tuple<string, uint>("ocrLang2", 2048u));
            langs.Add("GAEI", new Tuple<string, uint>("ocrLang2", 4096u));
            langs.Add("ITAL", new Tuple<string, uint>("ocrLang2", 8192u));
            langs.Add("JAPA", new Tuple<string, uint>("ocrLang2", 16384u));
            langs.Add("KABA", new Tuple<string, uint>("ocrLang2", 32768u));
            langs.Add("KASU", new Tuple<string, uint>("ocrLang2", 524288u));
            langs.Add("KAWA", new Tuple<string, uint>("ocrLang2", 1048576u));
            langs.Add("KIKU", new Tuple<string, uint>("ocrLang2", 16777216u));
            langs.Add("KONG", new Tuple<string, uint>("ocrLang2", 67108864u));
            langs.Add("KORE", new Tuple<string, uint>("ocrLang2", 134217728u));
            langs.Add("KPEL", new Tuple<string, uint>("ocrLang2", 536870912u));
            langs.Add("KURD", new Tuple<string, uint>("ocrLang2", 2147483648u));
            // ocrLang3 starts at 4u: bits 0 and 1 (values 1u and 2u) are given to no code in this
            // group.
            langs.Add("LATI", new Tuple<string, uint>("ocrLang3", 4u));
            langs.Add("LATV", new Tuple<string, uint>("ocrLang3", 8u));
            langs.Add("LITH", new Tuple<string, uint>("ocrLang3", 32u));
            langs.Add("LUBA", new Tuple<string, uint>("ocrLang3", 64u));
            langs.Add("MACE", new Tuple<string, uint>("ocrLang3", 128u));
            langs.Add("MALG", new Tuple<string, uint>("ocrLang3", 256u));
            langs.Add("MALY", new Tuple<string, uint>("ocrLang3", 512u));
            langs.Add("MALI", new Tuple<string, uint>("ocrLang3", 1024u));
            // Codes are not all four letters long, so callers must pass the exact key, for example
            // "MALTESE" or "IDO".
            langs.Add("MALTESE", new Tuple<string, uint>("ocrLang3", 2048u));
            langs.Add("MAORI", new Tuple<string, uint>("ocrLang3", 8192u));
            langs.Add("MAYA", new Tuple<string, uint>("ocrLang3", 32768u));
            langs.Add("MIAO", new Tuple<string, uint>("ocrLang3", 65536u));
            langs.Add("MINA", new Tuple<string, uint>("ocrLang3", 131072u));
            langs.Add("MOHA", new Tuple<string, uint>("ocrLang3", 262144u));
            // The entries are not grouped or sorted, but order does not matter because lookup is
            // by key.
            langs.Add("MOLD", new Tuple<string, uint>("ocrLang4", 8192u));
            langs.Add("NAHU", new Tuple<string, uint>("ocrLang3", 2097152u));
            // NORW lands in ocrLang6 with 8192u; ocrLang6 holds only this entry and ARAB. The same
            // 8192u also appears for ESTO, ITAL, MAORI and MOLD in ocrLang1 to ocrLang4.
            langs.Add("NORW", new Tuple<string, uint>("ocrLang6", 8192u));
            langs.Add("NYAN", new Tuple<string, uint>("ocrLang3", 134217728u));
            langs.Add("OCCI", new Tuple<string, uint>("ocrLang3", 268435456u));
            langs.Add("OJIB", new Tuple<string, uint>("ocrLang3", 536870912u));
            langs.Add("PAPI", new Tuple<string, uint>("ocrLang4", 16u));
            langs.Add("POLI", new Tuple<string, uint>("ocrLang4", 64u));
            langs.Add("BRAZ", new Tuple<string, uint>("ocrLang4", 128u));
            langs.Add("PORT", new Tuple<string, uint>("ocrLang4", 256u));
            langs.Add("PROV", new Tuple<string, uint>("ocrLang4", 512u));
            langs.Add("RHAE", new Tuple<string, uint>("ocrLang4", 2048u));
            langs.Add("ROMN", new Tuple<string, uint>("ocrLang4", 4096u));
            langs.Add("ROMY", new Tuple<string, uint>("ocrLang4", 16384u));
            langs.Add("RUAN", new Tuple<string, uint>("ocrLang4", 32768u));
            langs.Add("RUNDI", new Tuple<string, uint>("ocrLang4", 65536u));
            langs.Add("RUSS", new Tuple<string, uint>("ocrLang4", 262144u));
            // GAES sits among ocrLang4 entries but belongs to ocrLang1, where it takes bit 22
            // (4194304u), a bit no other ocrLang1 code uses.
            langs.Add("GAES", new Tuple<string, uint>("ocrLang1", 4194304u));
            langs.Add("SERB", new Tuple<string, uint>("ocrLang4", 2097152u));
            langs.Add("SHON", new Tuple<string, uint>("ocrLang4", 8388608u));
            langs.Add("SIOU", new Tuple<string, uint>("ocrLang4", 16777216u));
            langs.Add("SLOK", new Tuple<string, uint>("ocrLang4", 33554432u));
            langs.Add("SLON", new Tuple<string, uint>("ocrLang4", 67108864u));
            langs.Add("SOMA", new Tuple<string, uint>("ocrLang4", 134217728u));
            langs.Add("SORB", new Tuple<string, uint>("ocrLang4", 268435456u));
            langs.Add("SOTH", new Tuple<string, uint>("ocrLang4", 536870912u));
            // SPAN's 1073741824u is bit 30, and with SUND's bit 31 on the next line, ocrLang4 uses
            // both top bits of its uint.
            langs.Add("SPAN", new Tuple<string, uint>("ocrLang4", 1073741824u));
            langs.Add("SUND", new Tuple<string, uint>("ocrLang4", 2147483648u));
            langs.Add("SWAH", new Tuple<string, uint>("ocrLang5", 1u));
            langs.Add("SWAZ", new Tuple<string, uint>("ocrLang5", 2u));
            langs.Add("SWED", new Tuple<string, uint>("ocrLang5", 4u));
            langs.Add("TAGA", new Tuple<string, uint>("ocrLang5", 16u));
            langs.Add("TAHI", new Tuple<string, uint>("ocrLang5", 32u));
            langs.Add("TINP", new Tuple<string, uint>("ocrLang5", 256u));
            // PISI belongs to ocrLang4 with 32u, filling the bit between PAPI (16u) and POLI (64u)
            // even though it is listed among ocrLang5 entries.
            langs.Add("PISI", new Tuple<string, uint>("ocrLang4", 32u));
            langs.Add("TONG", new Tuple<string, uint>("ocrLang5", 512u));
            langs.Add("TSWA", new Tuple<string, uint>("ocrLang5", 1024u));
            langs.Add("TUN", new Tuple<string, uint>("ocrLang5", 2048u));
            langs.Add("TURK", new Tuple<string, uint>("ocrLang5", 4096u));
            langs.Add("UKRA", new Tuple<string, uint>("ocrLang5", 65536u));
            langs.Add("VISA", new Tuple<string, uint>("ocrLang5", 524288u));
            langs.Add("WELS", new Tuple<string, uint>("ocrLang5", 1048576u));
            langs.Add("WOLO", new Tuple<string, uint>("ocrLang5", 2097152u));
            langs.Add("XHOS", new Tuple<string, uint>("ocrLang5", 4194304u));
            langs.Add("ZAPO", new Tuple<string, uint>("ocrLang5", 16777216u));
            // The highest mask used in ocrLang5 is 33554432u (bit 25), so bits 26 to 31 of that
            // group are still free.
            langs.Add("ZULU", new Tuple<string, uint>("ocrLang5", 33554432u));
        }

        /// <summary>
        /// Each instance builds its own copy of the table.
        /// </summary>
        public OCRLangs()
        {
            // InitLangs runs only from here, so the table is complete before any caller can reach
            // CV2FXLang, and nothing later adds or removes entries.
            InitLangs();
        }
        
        /// <param name="cvlang">language preset code</param>
        public Tuple<string, uint> CV2FXLang(string cvlang)
        {
            // TryGetValue sets fxlang to null when the key is absent, and the ternary below
            // returns null explicitly in that case anyway.
            Tuple<string, uint> fxlang;
            // An unknown or empty code gives null, so callers must check the result before reading
            // Item1 or Item2, and a null code makes TryGetValue throw ArgumentNullException. The
            // returned tuple is the stored instance, which callers cannot alter because Tuple
            // items are read-only.
            return langs.TryGetValue(cvlang, out fxlang) ? fxlang : null;
        }
    }
}
