using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using Microsoft.VisualBasic.FileIO;
using System;
using System.IO;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace LORROTRO.PdfGUI
{
    [StandardModule]
    public sealed class SettingsParserModule
    {
        /// <summary>
        /// Returns the first child of parnt whose Text equals label exactly, or null when none
        /// matches. An empty label returns FirstNode, which is null if parnt has no children.
        /// </summary>
        private static TreeNode ChooseTreeChild(ref string label, ref TreeNodeCollection tree, ref TreeNode parnt)
        {
            TreeNode result;
            if (parnt == null)
            {
                result = null;
                return result;
            }

            TreeNode treeNode;
            bool flag = false;
            treeNode = parnt.FirstNode;
            // The count is checked-cast to short, so more than 32767 children throws
            // OverflowException.
            short num = checked((short)parnt.GetNodeCount(false));
            for (short num2 = 1; num2 <= num; num2 = checked((short)unchecked(num2 + 1)))
            {
                if (Operators.CompareString(label, "", false) == 0)
                {
                    flag = true;
                    break;
                }

                if (Operators.CompareString(treeNode.Text, label, false) == 0)
                {
                    flag = true;
                    break;
                }

                // At the last node the cursor stays put, and the loop simply runs out its
                // remaining count.
                if (treeNode != treeNode.Parent.LastNode)
                {
                    treeNode = treeNode.NextNode;
                }
            }

            result = (flag ? treeNode : null);
            return result;
        }

        /// <summary>
        /// Looks up a child of curnod by case-insensitive name and returns the text of that child's
        /// first child, which is where ReadXMLFile stores an element's value. Returns "" when there
        /// is no match or no value.
        /// </summary>
        private static string GetTreeValue(ref string tagname, ref TreeNodeCollection tree, ref TreeNode curnod)
        {
            string result;
            if (curnod == null)
            {
                result = "";
                return result;
            }

            TreeNode treeNode;
            bool flag = false;
            treeNode = curnod.FirstNode;
            short num = checked((short)curnod.GetNodeCount(false));
            for (short num2 = 1; num2 <= num; num2 = checked((short)unchecked(num2 + 1)))
            {
                if (Operators.CompareString(treeNode.Text.ToLower(), tagname.ToLower(), false) == 0)
                {
                    flag = true;
                    break;
                }

                if (treeNode != curnod.LastNode)
                {
                    treeNode = treeNode.NextNode;
                }
            }

            if (!flag)
            {
                result = "";
                return result;
            }

            result = (System.Runtime.CompilerServices.RuntimeHelpers.GetObjectValue(treeNode.FirstNode) != null) ? treeNode.FirstNode.Text : "";
            return result;
        }

        /// <summary>
        /// Removes and returns the leading token of s up to the first delimiter, and s keeps the
        /// rest. For s = " a b  c", the call returns "a" and leaves "b  c". With no delimiter
        /// present, the whole string is returned and s becomes "".
        /// </summary>
        public static string PopStringParameter(ref string s, [Optional] [DefaultParameterValue(" ")] ref string delimiter)
        {
            // Trimming happens only for the default space delimiter, so with another delimiter
            // leading blanks become part of the token.
            if (Operators.CompareString(delimiter, " ", false) == 0)
            {
                s = Strings.Trim(s);
            }

            string result;
            // InStr is 1-based and returns 0 when the delimiter is not found. A position past
            // 32767 overflows the short cast.
            short num = checked((short)Strings.InStr(1, s, delimiter, CompareMethod.Binary));
            if (num == 0)
            {
                result = s;
                s = "";
            }
            else if (num == 1)
            {
                result = "";
                s = Strings.Mid(s, checked(num + 1));
            }
            else
            {
                result = Strings.Mid(s, 1, checked(num - 1));
                s = Strings.Mid(s, checked(num + 1));
            }

            if (Operators.CompareString(delimiter, " ", false) == 0)
            {
                s = Strings.LTrim(s);
            }

            return result;
        }

        /// <summary>
        /// Parses a line-oriented tag format into tree under a single "root" node. Each line must
        /// be an opening tag, a closing tag, or &lt;tag&gt;value&lt;/tag&gt;, and the value may
        /// continue over following lines until a "&lt;" appears. Returns false on any format error,
        /// and tree keeps whatever was built so far.
        /// </summary>
        public static bool ReadXMLFile(ref string fname, ref TreeNodeCollection tree)
        {
            bool result;
            if (!Microsoft.VisualBasic.FileIO.FileSystem.FileExists(fname))
            {
                result = false;
                return result;
            }

            StreamReader streamReader = new StreamReader(fname);
            tree.Clear();
            TreeNode treeNode = tree.Add("root");
            string text;
            while (!streamReader.EndOfStream)
            {
                string text2 = streamReader.ReadLine();
                text2 = MainModule.TrimWhitespace(ref text2);
                if (Operators.CompareString(text2, "", false) == 0)
                {
                    continue;
                }

                if (Operators.CompareString(Strings.Left(text2, 1), "<", false) != 0)
                {
                    streamReader.Close();
                    return false;
                }

                // If the line has no ">", num is 0 and the Mid length of -2 throws, so a line like
                // "<abc" raises an exception instead of returning false.
                short num = checked((short)Strings.InStr(2, text2, ">", CompareMethod.Text));
                string text3 = Strings.Mid(text2, 2, checked(num - 2));
                if (Operators.CompareString(text3, "", false) == 0)
                {
                    streamReader.Close();
                    return false;
                }

                if (Operators.CompareString(Strings.Left(text3, 1), "/", false) == 0)
                {
                    if (treeNode == null)
                    {
                        streamReader.Close();
                        return false;
                    }

                    text3 = Strings.Mid(text3, 2);
                    if (Operators.CompareString(text3, treeNode.Text, false) != 0)
                    {
                        streamReader.Close();
                        return false;
                    }

                    // A closing tag moves up one level. Closing the root itself leaves treeNode
                    // null, and the next tag line will throw on treeNode.Nodes.
                    treeNode = treeNode.Parent;
                }
                else
                {
                    treeNode = treeNode.Nodes.Add(text3);
                    // A line that ends right after ">" opens a nested element, and later lines
                    // fill it until its closing tag.
                    if (num >= Strings.Len(text2))
                    {
                        continue;
                    }

                    short num2;
                    while (true)
                    {
                        num2 = checked((short)Strings.InStr(num + 1, text2, "<", CompareMethod.Text));
                        if (num2 != 0)
                        {
                            break;
                        }

                        if (streamReader.EndOfStream)
                        {
                            streamReader.Close();
                            return false;
                        }

                        text = streamReader.ReadLine();
                        text = MainModule.TrimWhitespace(ref text);

                        if (Operators.CompareString(text, "", false) == 0)
                        {
                            continue;
                        }

                        // Continuation lines are joined with CRLF, so a multi-line value keeps its
                        // line breaks. Blank lines are dropped.
                        text2 = text2 + "\r\n" + text;
                    }

                    // For "<a>xy</a>", num = 3 and num2 = 6, so the value is Mid(text2, 4, 2),
                    // which gives "xy". The value is stored as the element's only child.
                    text = Strings.Trim(Strings.Mid(text2, checked(num + 1), checked(num2 - 1 - num)));
                    treeNode.Nodes.Add(text);
                    num = checked((short)Strings.InStr(num2 + 1, text2, ">", CompareMethod.Text));
                    // The closing ">" must be the last character of the joined text, so trailing
                    // content after "</a>" is rejected.
                    if (num == 0 | num != Strings.Len(text2))
                    {
                        streamReader.Close();
                        return false;
                    }

                    text3 = Strings.Mid(text2, checked(num2 + 1), checked(num - 1 - num2));
                    if (Operators.CompareString(Strings.Left(text3, 1), "/", false) != 0)
                    {
                        streamReader.Close();
                        return false;
                    }

                    text3 = Strings.Mid(text3, 2);
                    if (Operators.CompareString(text3, treeNode.Text, false) != 0)
                    {
                        streamReader.Close();
                        return false;
                    }

                    treeNode = treeNode.Parent;
                    _ = treeNode.FullPath;
                }
            }

            // Success requires every opened tag to have been closed, which returns the cursor to
            // root.
            if (Operators.CompareString(treeNode.FullPath, "root", false) == 0)
            {
                streamReader.Close();
                result = true;
                return result;
            }

            streamReader.Close();
            result = false;
            return result;
        }
    }
}
