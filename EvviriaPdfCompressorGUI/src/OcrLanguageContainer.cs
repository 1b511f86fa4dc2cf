/*
 * Keeps a fixed catalogue of OCR recognition languages and turns single ids, lists of ids or a
 * packed bit set of ids into OcrLanguage entries. The static table is built when the type is first
 * used. The one instance, created lazily by Instance, copies that table into a dictionary keyed by
 * id, which GetLanguage and GetLanguages then read. A caller holding a 256-bit mask in eight uints
 * first expands it with the static GetLanguageIdsFromBits into ascending ids, then passes those
 * ids to GetLanguages to get a list sorted by display name. Within this class, nothing writes to
 * the table or the dictionary after construction.
 */
using System.Collections.Generic;

namespace Evviria.PdfCompressor.GUI {
    /// <summary>
    /// The only constructor is private, so Instance is the only way to get an object.
    /// GetLanguageIdsFromBits is static and can be called without one.
    /// </summary>
    public sealed class OcrLanguageContainer {
        /// <summary>
        /// Stays null until the first read of Instance, which fills it. No other code in the class
        /// assigns it.
        /// </summary>
        static OcrLanguageContainer _instance = null;

        /// <summary>
        /// Each entry holds an id, a code name, the matching Resources.Strings value and the
        /// continent flags it is listed under, combined with | when a language spans several. Rows
        /// are in alphabetical order of name, not of id, so ids 195 to 205 sit among the others.
        /// Lookups go through the dictionary, so row order does not matter here. The
        /// Resources.Strings values are read once, during type initialization. Rows near the end
        /// with OcrLanguageContinent.None include programming languages and character sets. The
        /// last row, id -1 with null names, also goes into the dictionary.
        /// </summary>
        static OcrLanguage[] _ocrLanguages = new OcrLanguage[] {
            new OcrLanguage(0, "Abkhaz", Resources.Strings.LANG_Abkhaz, OcrLanguageContinent.Europe | OcrLanguageContinent.Asia),
            new OcrLanguage(1, "Adyghe", Resources.Strings.LANG_Adyghe, OcrLanguageContinent.Europe | OcrLanguageContinent.Asia),
            new OcrLanguage(2, "Afrikaans", Resources.Strings.LANG_Afrikaans, OcrLanguageContinent.Africa),
            new OcrLanguage(3, "Agul", Resources.Strings.LANG_Agul, OcrLanguageContinent.Asia),
            new OcrLanguage(4, "Albanian", Resources.Strings.LANG_Albanian, OcrLanguageContinent.Europe),
            new OcrLanguage(5, "Altaic", Resources.Strings.LANG_Altaic, OcrLanguageContinent.Asia),
            new OcrLanguage(195, "Arabic", Resources.Strings.LANG_Arabic, OcrLanguageContinent.Asia),
            new OcrLanguage(6, "ArmenianEastern", Resources.Strings.LANG_ArmenianEastern, OcrLanguageContinent.Europe | OcrLanguageContinent.Asia),
            new OcrLanguage(7, "ArmenianGrabar", Resources.Strings.LANG_ArmenianGrabar, OcrLanguageContinent.Europe | OcrLanguageContinent.Asia),
            new OcrLanguage(8, "ArmenianWestern", Resources.Strings.LANG_ArmenianWestern, OcrLanguageContinent.Europe | OcrLanguageContinent.Asia),
            new OcrLanguage(9, "Awar", Resources.Strings.LANG_Awar, OcrLanguageContinent.Oceania),
            new OcrLanguage(10, "Aymara", Resources.Strings.LANG_Aymara, OcrLanguageContinent.LatinAmerica),
            new OcrLanguage(11, "AzeriCyrillic", Resources.Strings.LANG_AzeriCyrillic, OcrLanguageContinent.Europe | OcrLanguageContinent.Asia),
            new OcrLanguage(12, "AzeriLatin", Resources.Strings.LANG_AzeriLatin, OcrLanguageContinent.Europe | OcrLanguageContinent.Asia),
            new OcrLanguage(13, "Bashkir", Resources.Strings.LANG_Bashkir, OcrLanguageContinent.Europe | OcrLanguageContinent.Asia),
            new OcrLanguage(14, "Basque", Resources.Strings.LANG_Basque, OcrLanguageContinent.Europe),
            new OcrLanguage(15, "Bemba", Resources.Strings.LANG_Bemba, OcrLanguageContinent.Africa),
            new OcrLanguage(16, "Blackfoot", Resources.Strings.LANG_Blackfoot, OcrLanguageContinent.NorthAmerica),
            new OcrLanguage(17, "Breton", Resources.Strings.LANG_Breton, OcrLanguageContinent.Europe),
            new OcrLanguage(18, "Bugotu", Resources.Strings.LANG_Bugotu, OcrLanguageContinent.Oceania),
            new OcrLanguage(19, "Bulgarian", Resources.Strings.LANG_Bulgarian, OcrLanguageContinent.Europe),
            new OcrLanguage(20, "Buryat", Resources.Strings.LANG_Buryat, OcrLanguageContinent.Asia),
            new OcrLanguage(21, "Belarusian", Resources.Strings.LANG_Belarusian, OcrLanguageContinent.Europe),
            new OcrLanguage(22, "Catalan", Resources.Strings.LANG_Catalan, OcrLanguageContinent.Europe),
            new OcrLanguage(23, "Chamorro", Resources.Strings.LANG_Chamorro, OcrLanguageContinent.Oceania),
            new OcrLanguage(24, "Chechen", Resources.Strings.LANG_Chechen, OcrLanguageContinent.Asia),
            new OcrLanguage(25, "ChinesePRC", Resources.Strings.LANG_ChinesePRC, OcrLanguageContinent.Asia),
            new OcrLanguage(26, "ChineseTaiwan", Resources.Strings.LANG_ChineseTaiwan, OcrLanguageContinent.Asia),
            new OcrLanguage(27, "Chukcha", Resources.Strings.LANG_Chukcha, OcrLanguageContinent.Asia),
            new OcrLanguage(28, "Chuvash", Resources.Strings.LANG_Chuvash, OcrLanguageContinent.Europe | OcrLanguageContinent.Asia),
            new OcrLanguage(29, "Corsican", Resources.Strings.LANG_Corsican, OcrLanguageContinent.Europe),
            new OcrLanguage(30, "CrimeanTatar", Resources.Strings.LANG_CrimeanTatar, OcrLanguageContinent.Europe | OcrLanguageContinent.Asia),
            new OcrLanguage(31, "Croatian", Resources.Strings.LANG_Croatian, OcrLanguageContinent.Europe),
            new OcrLanguage(32, "Crow", Resources.Strings.LANG_Crow, OcrLanguageContinent.NorthAmerica),
            new OcrLanguage(33, "Czech", Resources.Strings.LANG_Czech, OcrLanguageContinent.Europe),
            new OcrLanguage(34, "Danish", Resources.Strings.LANG_Danish, OcrLanguageContinent.Europe),
            new OcrLanguage(35, "Dargwa", Resources.Strings.LANG_Dargwa, OcrLanguageContinent.Europe | OcrLanguageContinent.Asia),
            new OcrLanguage(36, "Dungan", Resources.Strings.LANG_Dungan, OcrLanguageContinent.Asia),
            new OcrLanguage(37, "Dutch", Resources.Strings.LANG_Dutch, OcrLanguageContinent.Europe),
            new OcrLanguage(38, "DutchBelgian", Resources.Strings.LANG_DutchBelgian, OcrLanguageContinent.Europe),
            new OcrLanguage(39, "English", Resources.Strings.LANG_English, OcrLanguageContinent.Europe | OcrLanguageContinent.NorthAmerica | OcrLanguageContinent.Oceania),
            new OcrLanguage(40, "EnglishLaw", Resources.Strings.LANG_EnglishLaw, OcrLanguageContinent.Europe | OcrLanguageContinent.NorthAmerica | OcrLanguageContinent.Oceania),
            new OcrLanguage(41, "EnglishMedical", Resources.Strings.LANG_EnglishMedical, OcrLanguageContinent.Europe | OcrLanguageContinent.NorthAmerica | OcrLanguageContinent.Oceania),
            new OcrLanguage(42, "EskimoCyrillic", Resources.Strings.LANG_EskimoCyrillic, OcrLanguageContinent.NorthAmerica),
            new OcrLanguage(43, "EskimoLatin", Resources.Strings.LANG_EskimoLatin, OcrLanguageContinent.NorthAmerica),
            new OcrLanguage(44, "Esperanto", Resources.Strings.LANG_Esperanto, OcrLanguageContinent.International),
            new OcrLanguage(45, "Estonian", Resources.Strings.LANG_Estonian, OcrLanguageContinent.Europe),
            new OcrLanguage(46, "Even", Resources.Strings.LANG_Even, OcrLanguageContinent.Asia),
            new OcrLanguage(47, "Evenki", Resources.Strings.LANG_Evenki, OcrLanguageContinent.Asia),
            new OcrLanguage(48, "Faeroese", Resources.Strings.LANG_Faeroese, OcrLanguageContinent.Europe),
            new OcrLanguage(49, "Fijian", Resources.Strings.LANG_Fijian, OcrLanguageContinent.Oceania),
            new OcrLanguage(50, "Finnish", Resources.Strings.LANG_Finnish, OcrLanguageContinent.Europe),
            new OcrLanguage(51, "French", Resources.Strings.LANG_French, OcrLanguageContinent.Europe | OcrLanguageContinent.NorthAmerica),
            new OcrLanguage(52, "Frisian", Resources.Strings.LANG_Frisian, OcrLanguageContinent.Europe),
            new OcrLanguage(53, "Friulian", Resources.Strings.LANG_Friulian, OcrLanguageContinent.Europe),
            new OcrLanguage(54, "GaelicScottish", Resources.Strings.LANG_GaelicScottish, OcrLanguageContinent.Europe),
            new OcrLanguage(55, "Gagauz", Resources.Strings.LANG_Gagauz, OcrLanguageContinent.Europe | OcrLanguageContinent.Asia),
            new OcrLanguage(56, "Galician", Resources.Strings.LANG_Galician, OcrLanguageContinent.Europe),
            new OcrLanguage(57, "Ganda", Resources.Strings.LANG_Ganda, OcrLanguageContinent.Africa),
            new OcrLanguage(58, "German", Resources.Strings.LANG_German, OcrLanguageContinent.Europe),
            new OcrLanguage(59, "GermanLaw", Resources.Strings.LANG_GermanLaw, OcrLanguageContinent.Europe),
            new OcrLanguage(60, "GermanMedical", Resources.Strings.LANG_GermanMedical, OcrLanguageContinent.Europe),
            new OcrLanguage(61, "GermanNewSpelling", Resources.Strings.LANG_GermanNewSpelling, OcrLanguageContinent.Europe),
            new OcrLanguage(62, "GermanNewSpellingLaw", Resources.Strings.LANG_GermanNewSpellingLaw, OcrLanguageContinent.Europe),
            new OcrLanguage(63, "GermanNewSpellingMedical", Resources.Strings.LANG_GermanNewSpellingMedical, OcrLanguageContinent.Europe),
            new OcrLanguage(64, "GermanLuxembourg", Resources.Strings.LANG_GermanLuxembourg, OcrLanguageContinent.Europe),
            new OcrLanguage(65, "Greek", Resources.Strings.LANG_Greek, OcrLanguageContinent.Europe),
            new OcrLanguage(66, "Guarani", Resources.Strings.LANG_Guarani, OcrLanguageContinent.LatinAmerica),
            new OcrLanguage(67, "Hani", Resources.Strings.LANG_Hani, OcrLanguageContinent.Asia),
            new OcrLanguage(68, "Hausa", Resources.Strings.LANG_Hausa, OcrLanguageContinent.Africa),
            new OcrLanguage(69, "Hawaiian", Resources.Strings.LANG_Hawaiian, OcrLanguageContinent.Oceania),
            new OcrLanguage(196, "Hebrew", Resources.Strings.LANG_Hebrew, OcrLanguageContinent.Europe | OcrLanguageContinent.Asia),
            new OcrLanguage(70, "Hungarian", Resources.Strings.LANG_Hungarian, OcrLanguageContinent.Europe),
            new OcrLanguage(71, "Icelandic", Resources.Strings.LANG_Icelandic, OcrLanguageContinent.Europe),
            new OcrLanguage(72, "Ido", Resources.Strings.LANG_Ido, OcrLanguageContinent.International),
            new OcrLanguage(73, "Indonesian", Resources.Strings.LANG_Indonesian, OcrLanguageContinent.Asia),
            new OcrLanguage(74, "Ingush", Resources.Strings.LANG_Ingush, OcrLanguageContinent.Europe | OcrLanguageContinent.Asia),
            new OcrLanguage(75, "Interlingua", Resources.Strings.LANG_Interlingua, OcrLanguageContinent.International),
            new OcrLanguage(76, "Irish", Resources.Strings.LANG_Irish, OcrLanguageContinent.Europe),
            new OcrLanguage(77, "Italian", Resources.Strings.LANG_Italian, OcrLanguageContinent.Europe),
            new OcrLanguage(78, "Japanese", Resources.Strings.LANG_Japanese, OcrLanguageContinent.Asia),
            new OcrLanguage(79, "Kabardian", Resources.Strings.LANG_Kabardian, OcrLanguageContinent.Asia),
            new OcrLanguage(80, "Kalmyk", Resources.Strings.LANG_Kalmyk, OcrLanguageContinent.Europe | OcrLanguageContinent.Asia),
            new OcrLanguage(81, "KarachayBalkar", Resources.Strings.LANG_KarachayBalkar, OcrLanguageContinent.Europe | OcrLanguageContinent.Asia),
            new OcrLanguage(82, "Karakalpak", Resources.Strings.LANG_Karakalpak, OcrLanguageContinent.Asia),
            new OcrLanguage(83, "Kasub", Resources.Strings.LANG_Kasub, OcrLanguageContinent.Europe),
            new OcrLanguage(84, "Kawa", Resources.Strings.LANG_Kawa, OcrLanguageContinent.Asia),
            new OcrLanguage(85, "Kazakh", Resources.Strings.LANG_Kazakh, OcrLanguageContinent.Asia),
            new OcrLanguage(86, "Khakas", Resources.Strings.LANG_Khakas, OcrLanguageContinent.Asia),
            new OcrLanguage(87, "Khanty", Resources.Strings.LANG_Khanty, OcrLanguageContinent.Asia),
            new OcrLanguage(88, "Kikuyu", Resources.Strings.LANG_Kikuyu, OcrLanguageContinent.Africa),
            new OcrLanguage(89, "Kirgiz", Resources.Strings.LANG_Kirgiz, OcrLanguageContinent.Asia),
            new OcrLanguage(90, "Kongo", Resources.Strings.LANG_Kongo, OcrLanguageContinent.Africa),
            new OcrLanguage(91, "Korean", Resources.Strings.LANG_Korean, OcrLanguageContinent.Asia),
            new OcrLanguage(197, "KoreanHangul", Resources.Strings.LANG_KoreanHangul, OcrLanguageContinent.Asia),
            new OcrLanguage(92, "Koryak", Resources.Strings.LANG_Koryak, OcrLanguageContinent.Asia),
            new OcrLanguage(93, "Kpelle", Resources.Strings.LANG_Kpelle, OcrLanguageContinent.Africa),
            new OcrLanguage(94, "Kumyk", Resources.Strings.LANG_Kumyk, OcrLanguageContinent.Europe | OcrLanguageContinent.Asia),
            new OcrLanguage(95, "Kurdish", Resources.Strings.LANG_Kurdish, OcrLanguageContinent.Asia),
            new OcrLanguage(96, "Lak", Resources.Strings.LANG_Lak, OcrLanguageContinent.Europe | OcrLanguageContinent.Asia),
            new OcrLanguage(97, "Lappish", Resources.Strings.LANG_Lappish, OcrLanguageContinent.Europe),
            new OcrLanguage(98, "Latin", Resources.Strings.LANG_Latin, OcrLanguageContinent.International),
            new OcrLanguage(99, "Latvian", Resources.Strings.LANG_Latvian, OcrLanguageContinent.Europe),
            new OcrLanguage(198, "LatvianGothic", Resources.Strings.LANG_LatvianGothic, OcrLanguageContinent.Europe),
            new OcrLanguage(100, "Lezgin", Resources.Strings.LANG_Lezgin, OcrLanguageContinent.Europe | OcrLanguageContinent.Asia),
            new OcrLanguage(101, "Lithuanian", Resources.Strings.LANG_Lithuanian, OcrLanguageContinent.Europe),
            new OcrLanguage(102, "Luba", Resources.Strings.LANG_Luba, OcrLanguageContinent.Africa),
            new OcrLanguage(103, "Macedonian", Resources.Strings.LANG_Macedonian, OcrLanguageContinent.Europe),
            new OcrLanguage(104, "Malagasy", Resources.Strings.LANG_Malagasy, OcrLanguageContinent.Africa),
            new OcrLanguage(105, "Malay", Resources.Strings.LANG_Malay, OcrLanguageContinent.Asia),
            new OcrLanguage(106, "Malinke", Resources.Strings.LANG_Malinke, OcrLanguageContinent.Africa),
            new OcrLanguage(107, "Maltese", Resources.Strings.LANG_Maltese, OcrLanguageContinent.Europe),
            new OcrLanguage(108, "Mansi", Resources.Strings.LANG_Mansi, OcrLanguageContinent.Asia),
            new OcrLanguage(109, "Maori", Resources.Strings.LANG_Maori, OcrLanguageContinent.Oceania),
            new OcrLanguage(110, "Mari", Resources.Strings.LANG_Mari, OcrLanguageContinent.Europe | OcrLanguageContinent.Asia),
            new OcrLanguage(111, "Maya", Resources.Strings.LANG_Maya, OcrLanguageContinent.LatinAmerica),
            new OcrLanguage(112, "Miao", Resources.Strings.LANG_Miao, OcrLanguageContinent.Asia),
            new OcrLanguage(113, "Minankabaw", Resources.Strings.LANG_Minankabaw, OcrLanguageContinent.Asia),
            new OcrLanguage(114, "Mohawk", Resources.Strings.LANG_Mohawk, OcrLanguageContinent.NorthAmerica),
            new OcrLanguage(115, "Mongol", Resources.Strings.LANG_Mongol, OcrLanguageContinent.Asia),
            new OcrLanguage(116, "Mordvin", Resources.Strings.LANG_Mordvin, OcrLanguageContinent.Europe | OcrLanguageContinent.Asia),
            new OcrLanguage(117, "Nahuatl", Resources.Strings.LANG_Nahuatl, OcrLanguageContinent.LatinAmerica),
            new OcrLanguage(118, "Nenets", Resources.Strings.LANG_Nenets, OcrLanguageContinent.Europe | OcrLanguageContinent.Asia),
            new OcrLanguage(119, "Nivkh", Resources.Strings.LANG_Nivkh, OcrLanguageContinent.Asia),
            new OcrLanguage(120, "Nogay", Resources.Strings.LANG_Nogay, OcrLanguageContinent.Europe | OcrLanguageContinent.Asia),
            new OcrLanguage(205, "Norwegian", Resources.Strings.LANG_Norwegian, OcrLanguageContinent.Europe),
            new OcrLanguage(121, "NorwegianBokmal", Resources.Strings.LANG_NorwegianBokmal, OcrLanguageContinent.Europe),
            new OcrLanguage(122, "NorwegianNynorsk", Resources.Strings.LANG_NorwegianNynorsk, OcrLanguageContinent.Europe),
            new OcrLanguage(123, "Nyanja", Resources.Strings.LANG_Nyanja, OcrLanguageContinent.Africa),
            new OcrLanguage(124, "Occidental", Resources.Strings.LANG_Occidental, OcrLanguageContinent.International),
            new OcrLanguage(125, "Ojibway", Resources.Strings.LANG_Ojibway, OcrLanguageContinent.NorthAmerica),
            new OcrLanguage(126, "OldEnglish", Resources.Strings.LANG_OldEnglish, OcrLanguageContinent.Europe),
            new OcrLanguage(127, "OldFrench", Resources.Strings.LANG_OldFrench, OcrLanguageContinent.Europe),
            new OcrLanguage(128, "OldGerman", Resources.Strings.LANG_OldGerman, OcrLanguageContinent.Europe),
            new OcrLanguage(129, "OldItalian", Resources.Strings.LANG_OldItalian, OcrLanguageContinent.Europe),
            new OcrLanguage(130, "OldSpanish", Resources.Strings.LANG_OldSpanish, OcrLanguageContinent.Europe),
            new OcrLanguage(131, "Ossetic", Resources.Strings.LANG_Ossetic, OcrLanguageContinent.Europe),
            new OcrLanguage(132, "Papiamento", Resources.Strings.LANG_Papiamento, OcrLanguageContinent.LatinAmerica),
            new OcrLanguage(133, "PidginEnglish", Resources.Strings.LANG_PidginEnglish, OcrLanguageContinent.Oceania),
            new OcrLanguage(134, "Polish", Resources.Strings.LANG_Polish, OcrLanguageContinent.Europe),
            new OcrLanguage(135, "PortugueseBrazilian", Resources.Strings.LANG_PortugueseBrazilian, OcrLanguageContinent.LatinAmerica),
            new OcrLanguage(136, "PortugueseStandard", Resources.Strings.LANG_PortugueseStandard, OcrLanguageContinent.Europe),
            new OcrLanguage(137, "Provencal", Resources.Strings.LANG_Provencal, OcrLanguageContinent.Europe),
            new OcrLanguage(138, "Quechua", Resources.Strings.LANG_Quechua, OcrLanguageContinent.LatinAmerica),
            new OcrLanguage(139, "RhaetoRomanic", Resources.Strings.LANG_RhaetoRomanic, OcrLanguageContinent.Europe),
            new OcrLanguage(140, "Romanian", Resources.Strings.LANG_Romanian, OcrLanguageContinent.Europe),
            new OcrLanguage(141, "RomanianMoldavia", Resources.Strings.LANG_RomanianMoldavia, OcrLanguageContinent.Europe),
            new OcrLanguage(142, "Romany", Resources.Strings.LANG_Romany, OcrLanguageContinent.Europe),
            new OcrLanguage(143, "Ruanda", Resources.Strings.LANG_Ruanda, OcrLanguageContinent.Africa),
            new OcrLanguage(144, "Rundi", Resources.Strings.LANG_Rundi, OcrLanguageContinent.Africa),
            new OcrLanguage(145, "RussianOldSpelling", Resources.Strings.LANG_RussianOldSpelling, OcrLanguageContinent.Europe | OcrLanguageContinent.Asia),
            new OcrLanguage(146, "Russian", Resources.Strings.LANG_Russian, OcrLanguageContinent.Europe | OcrLanguageContinent.Asia),
            new OcrLanguage(147, "Samoan", Resources.Strings.LANG_Samoan, OcrLanguageContinent.Oceania),
            new OcrLanguage(148, "Selkup", Resources.Strings.LANG_Selkup, OcrLanguageContinent.Asia),
            new OcrLanguage(149, "SerbianCyrillic", Resources.Strings.LANG_SerbianCyrillic, OcrLanguageContinent.Europe),
            new OcrLanguage(150, "SerbianLatin", Resources.Strings.LANG_SerbianLatin, OcrLanguageContinent.Europe),
            new OcrLanguage(151, "Shona", Resources.Strings.LANG_Shona, OcrLanguageContinent.Africa),
            new OcrLanguage(152, "Sioux", Resources.Strings.LANG_Sioux, OcrLanguageContinent.NorthAmerica),
            new OcrLanguage(153, "Slovak", Resources.Strings.LANG_Slovak, OcrLanguageContinent.Europe),
            new OcrLanguage(154, "Slovenian", Resources.Strings.LANG_Slovenian, OcrLanguageContinent.Europe),
            new OcrLanguage(155, "Somali", Resources.Strings.LANG_Somali, OcrLanguageContinent.Africa),
            new OcrLanguage(156, "Sorbian", Resources.Strings.LANG_Sorbian, OcrLanguageContinent.Europe),
            new OcrLanguage(157, "Sotho", Resources.Strings.LANG_Sotho, OcrLanguageContinent.Africa),
            new OcrLanguage(158, "Spanish", Resources.Strings.LANG_Spanish, OcrLanguageContinent.Europe | OcrLanguageContinent.LatinAmerica),
            new OcrLanguage(159, "Sunda", Resources.Strings.LANG_Sunda, OcrLanguageContinent.Africa),
            new OcrLanguage(160, "Swahili", Resources.Strings.LANG_Swahili, OcrLanguageContinent.Africa),
            new OcrLanguage(161, "Swazi", Resources.Strings.LANG_Swazi, OcrLanguageContinent.Africa),
            new OcrLanguage(162, "Swedish", Resources.Strings.LANG_Swedish, OcrLanguageContinent.Europe),
            new OcrLanguage(163, "Tabassaran", Resources.Strings.LANG_Tabassaran, OcrLanguageContinent.Europe | OcrLanguageContinent.Asia),
            new OcrLanguage(164, "Tagalog", Resources.Strings.LANG_Tagalog, OcrLanguageContinent.Asia),
            new OcrLanguage(165, "Tahitian", Resources.Strings.LANG_Tahitian, OcrLanguageContinent.Oceania),
            new OcrLanguage(166, "Tajik", Resources.Strings.LANG_Tajik, OcrLanguageContinent.Asia),
            new OcrLanguage(167, "Tatar", Resources.Strings.LANG_Tatar, OcrLanguageContinent.Europe | OcrLanguageContinent.Asia),
            new OcrLanguage(199, "Thai", Resources.Strings.LANG_Thai, OcrLanguageContinent.Asia),
            new OcrLanguage(168, "Tinpo", Resources.Strings.LANG_Tinpo, OcrLanguageContinent.Asia),
            new OcrLanguage(169, "Tongan", Resources.Strings.LANG_Tongan, OcrLanguageContinent.Oceania),
            new OcrLanguage(170, "Tswana", Resources.Strings.LANG_Tswana, OcrLanguageContinent.Africa),
            new OcrLanguage(171, "Tun", Resources.Strings.LANG_Tun, OcrLanguageContinent.Asia),
            new OcrLanguage(172, "Turkish", Resources.Strings.LANG_Turkish, OcrLanguageContinent.Europe | OcrLanguageContinent.Asia),
            new OcrLanguage(173, "Turkmen", Resources.Strings.LANG_Turkmen, OcrLanguageContinent.Asia),
            new OcrLanguage(174, "Tuvin", Resources.Strings.LANG_Tuvin, OcrLanguageContinent.Asia),
            new OcrLanguage(175, "Udmurt", Resources.Strings.LANG_Udmurt, OcrLanguageContinent.Europe | OcrLanguageContinent.Asia),
            new OcrLanguage(200, "UighurCyrillic", Resources.Strings.LANG_UighurCyrillic, OcrLanguageContinent.Asia),
            new OcrLanguage(201, "UighurLatin", Resources.Strings.LANG_UighurLatin, OcrLanguageContinent.Asia),
            new OcrLanguage(176, "Ukrainian", Resources.Strings.LANG_Ukrainian, OcrLanguageContinent.Europe),
            new OcrLanguage(177, "UzbekCyrillic", Resources.Strings.LANG_UzbekCyrillic, OcrLanguageContinent.Asia),
            new OcrLanguage(178, "UzbekLatin", Resources.Strings.LANG_UzbekLatin, OcrLanguageContinent.Asia),
            new OcrLanguage(202, "Vietnamese", Resources.Strings.LANG_Vietnamese, OcrLanguageContinent.Asia),
            new OcrLanguage(179, "Visayan", Resources.Strings.LANG_Visayan, OcrLanguageContinent.Oceania),
            new OcrLanguage(180, "Welsh", Resources.Strings.LANG_Welsh, OcrLanguageContinent.Europe),
            new OcrLanguage(181, "Wolof", Resources.Strings.LANG_Wolof, OcrLanguageContinent.Africa),
            new OcrLanguage(182, "Xhosa", Resources.Strings.LANG_Xhosa, OcrLanguageContinent.Africa),
            new OcrLanguage(183, "Yakut", Resources.Strings.LANG_Yakut, OcrLanguageContinent.Asia),
            new OcrLanguage(203, "Yiddish", Resources.Strings.LANG_Yiddish, OcrLanguageContinent.Europe),
            new OcrLanguage(184, "Zapotec", Resources.Strings.LANG_Zapotec, OcrLanguageContinent.LatinAmerica),
            new OcrLanguage(185, "Zulu", Resources.Strings.LANG_Zulu, OcrLanguageContinent.Africa),
            new OcrLanguage(186, "Basic", Resources.Strings.LANG_Basic, OcrLanguageContinent.None),
            new OcrLanguage(187, "CPP", Resources.Strings.LANG_CPP, OcrLanguageContinent.None),
            new OcrLanguage(188, "Cobol", Resources.Strings.LANG_Cobol, OcrLanguageContinent.None),
            new OcrLanguage(189, "Fortran", Resources.Strings.LANG_Fortran, OcrLanguageContinent.None),
            new OcrLanguage(190, "Java", Resources.Strings.LANG_Java, OcrLanguageContinent.None),
            new OcrLanguage(191, "Pascal", Resources.Strings.LANG_Pascal, OcrLanguageContinent.None),
            new OcrLanguage(192, "Chemistry", Resources.Strings.LANG_Chemistry, OcrLanguageContinent.None),
            new OcrLanguage(193, "E13B", Resources.Strings.LANG_E13B, OcrLanguageContinent.None),
            new OcrLanguage(204, "CMC7", Resources.Strings.LANG_CMC7, OcrLanguageContinent.None),
            new OcrLanguage(194, "Digits", Resources.Strings.LANG_Digits, OcrLanguageContinent.None),

            new OcrLanguage(-1, null, null, OcrLanguageContinent.None) };

        /// <summary>
        /// These are named ids for particular table rows. Each value must equal the id of its row
        /// above. For example, 26 is the "ChineseTaiwan" row and 25 is "ChinesePRC", so renumbering
        /// a row means changing its constant too.
        /// </summary>
        public const int LANGID_Chinese_Trad = 26;
        public const int LANGID_Chinese_Simpl = 25;
        public const int LANGID_Czech = 33;
        public const int LANGID_Danish = 34;
        public const int LANGID_Dutch = 37;
        /// <summary>
        /// 39 is the "English" row. In the bit layout read by GetLanguageIdsFromBits, that is word
        /// 1, bit 7 (1*32+7).
        /// </summary>
        public const int LANGID_English = 39;
        public const int LANGID_French = 51;
        public const int LANGID_German = 58;
        /// <summary>
        /// 61 is the "GermanNewSpelling" row, which is separate from plain German (58).
        /// </summary>
        public const int LANGID_German_NS = 61;
        public const int LANGID_Italian = 77;
        public const int LANGID_Japanese = 78;
        public const int LANGID_Korean = 91;
        /// <summary>
        /// 197 is the "KoreanHangul" row, which is separate from Korean (91). It maps to word 6,
        /// bit 5 of a language bit set (6*32+5).
        /// </summary>
        public const int LANGID_Korean_Hang = 197;
        public const int LANGID_Polish = 134;
        /// <summary>
        /// 136 is the "PortugueseStandard" row. The Brazilian variant has its own id, 135, in the
        /// next constant.
        /// </summary>
        public const int LANGID_Portuguese = 136;
        public const int LANGID_Portuguese_Brazil = 135;
        public const int LANGID_Spanish = 158;

        /// <summary>
        /// Runs once, from Instance. It copies every table row, including the -1 row, into _dict,
        /// so later lookups by id are hash lookups instead of scans over the array.
        /// </summary>
        private OcrLanguageContainer() {
            _dict = new Dictionary<int, OcrLanguage>();

            foreach(OcrLanguage lang in _ocrLanguages) {
                // Dictionary.Add throws ArgumentException on a repeated key. A duplicate id in the
                // table would therefore make the first read of Instance fail, rather than quietly
                // keeping one of the two rows.
                _dict.Add(lang.Id, lang);
            }
        }

        /// <summary>
        /// Creates the container on the first read and stores it in _instance. Every later read
        /// returns that same stored object, so the dictionary is built only once per run.
        /// </summary>
        public static OcrLanguageContainer Instance {
            get {
                if(_instance == null) {
                    _instance = new OcrLanguageContainer();
                }
                return _instance;
            }
        }

        /// <summary>
        /// This is a strict lookup. It returns the entry whose Id equals id, or throws for any id
        /// that has no row. For example, 206 or 255 throw, even though GetLanguageIdsFromBits can
        /// produce them. Because the -1 row is in the dictionary, GetLanguage(-1) returns that row
        /// with its null names instead of throwing.
        /// </summary>
        public OcrLanguage GetLanguage(int id) {
            OcrLanguage ocrLanguage;
            if(_dict.TryGetValue(id, out ocrLanguage)) {
                return ocrLanguage;
            } else {
                // The message does not include the rejected id, so a caller that catches this
                // needs to keep the id itself if it wants to report it.
                throw new System.InvalidOperationException("The provided OCR language id is not valid.");
            }
        }

        /// <summary>
        /// This is a lenient bulk lookup. Ids without a row are dropped without error. Repeated ids
        /// give repeated entries in the result, since nothing removes duplicates. A null ids
        /// argument throws NullReferenceException when foreach starts. Each call returns a new list
        /// that the caller may change freely. For example, ids {58, 39, 999} keep the German and
        /// English rows, drop 999, and return the two ordered by their display names.
        /// </summary>
        public List<OcrLanguage> GetLanguages(IEnumerable<int> ids) {
            // Built fresh on each call, so sorting and returning it never touches _dict or the
            // static table.
            List<OcrLanguage> languages = new List<OcrLanguage>();

            foreach(int id in ids) {
                OcrLanguage ocrLanguage;
                // TryGetValue is used instead of the indexer, so an unknown id is skipped rather
                // than raising KeyNotFoundException. This is what separates this method from
                // GetLanguage.
                if(_dict.TryGetValue(id, out ocrLanguage)) {
                    languages.Add(ocrLanguage);
                }
            }

            // Orders entries by comparing what DisplayName() returns, not by id or table position.
            // The order of the input ids therefore has no effect on the result. List.Sort is not
            // stable, so entries whose display names compare equal, such as repeated ids, may come
            // back in any relative order.
            languages.Sort(delegate (OcrLanguage lhs, OcrLanguage rhs) { return lhs.DisplayName().CompareTo(rhs.DisplayName()); });

            // An empty or all-unknown ids sequence gives an empty list, not null.
            return languages;
        }

        /// <summary>
        /// Expands a packed set of 256 flags into ids: bit b of languageBits[dw] stands for id
        /// dw*32+b. Only the first eight elements are read. A shorter array throws
        /// IndexOutOfRangeException, a null array throws NullReferenceException, and extra elements
        /// are ignored. Ids come out in ascending order. They can include values with no table row,
        /// which GetLanguages drops and GetLanguage rejects.
        /// </summary>
        public static IEnumerable<int> GetLanguageIdsFromBits(uint[] languageBits) {
            List<int> ids = new List<int>();

            // id tracks the absolute bit position across all eight words. It must advance by
            // exactly 32 per word, either bit by bit or in one jump, so the mapping stays
            // dw*32+bit.
            int id = 0;
            // The fixed bound of 8 words gives 256 possible ids, 0 to 255, which covers every
            // non-negative id in the table. The -1 row can never come from this method.
            for(int dw = 0; dw < 8; ++dw) {
                // An all-zero word is skipped without testing its 32 bits. For example, for {0,
                // 0x80, 0, 0, 0, 0, 0, 0}, word 0 only adds 32 to id. Then bit 7 of word 1 yields
                // 32+7 = 39, and the remaining zero words add 32 each.
                if(languageBits[dw] != 0) {
                    for(int bit = 0; bit < 32; ++bit) {
                        // The 1 is cast to uint before the shift, so the mask is unsigned for
                        // every bit from 0 to 31. With bit 31 it becomes 0x80000000, which matches
                        // the uint word it is ANDed with.
                        uint mask = (uint)1 << bit;
                        // A bit counts as set when the AND is non-zero. For example, with
                        // languageBits[6] = 0x20, only bit 5 passes in that word, giving id 6*32+5
                        // = 197.
                        if((languageBits[dw] & mask) != 0) {
                            ids.Add(id);
                        }

                        // This increment runs for every bit, set or not, because the id is the
                        // bit's position rather than a count of set bits. Moving it inside the if
                        // would shift every later id.
                        ++id;
                    }
                } else {
                    // This jump matches the 32 increments the inner loop would have made, keeping
                    // later words aligned. With word 0 zero, word 1 bit 0 still maps to id 32.
                    id += 32;
                }
            }

            // An input of eight zero words gives an empty sequence. Passed on to GetLanguages,
            // that produces an empty list.
            return ids;
        }

        /// <summary>
        /// Filled only by the constructor and only read afterwards. It maps each table Id to its
        /// row and is shared by GetLanguage and GetLanguages.
        /// </summary>
        Dictionary<int, OcrLanguage> _dict;
    }
}
