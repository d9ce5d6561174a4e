/*
 * Builds a WinForms TreeView of standard and custom report entries from two layout strings stored
 * through EzDB, and writes the tree back into those strings. LoadTree fetches each string, storing
 * an empty one when the fetch fails, adds the fixed Links, Standard and Custom roots, and passes
 * each string to AddTreeNodes. AddTreeNodes parses the string row by row and resolves numeric
 * entries into report or graph names. SaveTree walks the tree with the recursive SerializeTree
 * into the same '|'-separated format and stores both strings; node Tags, not Texts, are what gets
 * saved, so loading and saving agree through the Tags that AddTreeNodes sets.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using EZfeed.Common;
using RENREVIO.EzFeed.EzRecs;

namespace RENREVIO.EzFeed.EzUtility
{
    public class TreeLayout
    {

        /// <summary>
        /// Rebuilds the whole tree and hands back the Standard and Custom roots and the two
        /// placeholder nodes so the caller can recognise them later; on an exception those out
        /// values stay null if not yet created, and the result is Failed.
        /// </summary>
        [EZMethodInfo("Loading tree information")]
        public static EZRC LoadTree(EzDB ezDB, TreeView tvTree, out TreeNode tnStandard, out TreeNode tnCustom, out TreeNode tnNewReport, out TreeNode tnNewGraph)
        {
            EZRC ezRC = EZRC.Successful;
            // Out parameters must be assigned on every path, including the catch, so they start as
            // null.
            tnStandard = null;
            tnCustom = null;
            tnNewReport = null;
            tnNewGraph = null;
            // Layout is suspended while nodes are added; ResumeLayout sits after the catch so it
            // runs whether or not loading throws.
            tvTree.SuspendLayout();
            tvTree.Nodes.Clear();


            try
            {
                // Links is always root index 0, which SaveTree relies on when it removes and
                // reinserts it.
                TreeNode tn = new TreeNode("Links", 2, 2);
                tn.Tag = "~Links";
                tvTree.Nodes.Add(tn);
                string v = "";
                sStandardTreeLayout sLayout = new sStandardTreeLayout();
                // Errors are suppressed for the fetch so that a missing layout is not reported; a
                // failed fetch is treated as "no layout yet".
                ezDB.Errors.SupressErrors = true;
                ezRC = ezDB.GetStandardTreeLayout(ref sLayout);
                if (ezRC == EZRC.Successful)
                {
                    v = sLayout.treeLayout;
                }
                else
                {

                    // The suppressed error is cleared, and an empty layout is written so that
                    // later fetches succeed; suppression is lifted first so a failed write is
                    // reported as critical.
                    ezDB.Errors.ClearLastStackTraceError();
                    sLayout.Initialize();
                    sLayout.treeLayout = "";
                    ezDB.Errors.SupressErrors = false;
                    ezRC = ezDB.UpdateStandardTreeLayout(sLayout);
                    if (ezRC != EZRC.Successful)
                    {
                        ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                    }
                    else
                    {
                        v = sLayout.treeLayout;
                    }
                }
                // Suppression is reset here as well so the success path does not leave errors
                // muted.
                ezDB.Errors.SupressErrors = false;


                tnStandard = new TreeNode("Standard", 2, 2);
                tnStandard.Tag = "~Standard";
                tvTree.Nodes.Add(tnStandard);

                // tnStandard has no parent, so rows in the string that start without '-' become
                // top-level nodes rather than children of Standard.
                ezRC = AddTreeNodes(ezDB, false, tvTree, tnStandard, v);
                if (ezRC != EZRC.Successful)
                {
                    ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                }

                // Same fetch-or-create sequence as for the standard layout, reusing v for the
                // custom string.
                sCustomTreeLayout sLayoutN = new sCustomTreeLayout();
                ezDB.Errors.SupressErrors = true;
                ezRC = ezDB.GetCustomTreeLayout(ref sLayoutN);
                if (ezRC == EZRC.Successful)
                {
                    v = sLayoutN.treeLayout;
                }
                else
                {
                    ezDB.Errors.ClearLastStackTraceError();
                    sLayoutN.Initialize();
                    sLayoutN.treeLayout = "";
                    ezDB.Errors.SupressErrors = false;
                    ezRC = ezDB.UpdateCustomTreeLayout(sLayoutN);
                    if (ezRC != EZRC.Successful)
                    {
                        ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                    }
                    else
                    {
                        v = sLayoutN.treeLayout;
                    }
                }
                ezDB.Errors.SupressErrors = false;

                tnCustom = new TreeNode("Custom", 2, 2);
                tnCustom.Tag = "~Custom";
                tvTree.Nodes.Add(tnCustom);

                // The two placeholders are added before the custom string is parsed, so they
                // always appear first under Custom; SaveTree removes their tags from the saved
                // text.
                TreeNode tnAddR = new TreeNode("New Report", 21, 21);
                tnAddR.Tag = "`New Report";
                tnCustom.Nodes.Add(tnAddR);
                tnNewReport = tnAddR;
                TreeNode tnAddG = new TreeNode("New Graph", 22, 22);
                tnAddG.Tag = "`New Graph";
                tnNewGraph = tnAddG;
                tnCustom.Nodes.Add(tnAddG);

                // A failure in either AddTreeNodes call is logged, but loading carries on; the
                // returned code is the last one assigned.
                ezRC = AddTreeNodes(ezDB, true, tvTree, tnCustom, v);
                if (ezRC != EZRC.Successful)
                {
                    ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                }
            }
            catch (Exception ex)
            {
                ezDB.Errors.Add(MethodBase.GetCurrentMethod(), ex, EZErrorLevel.bException);
                ezRC = EZRC.Failed;
            }
            tvTree.ResumeLayout();
            return ezRC;
        }

        /// <summary>
        /// Parses a layout string split on '|'; within a row, '-' creates an empty child of the
        /// current node and moves into it, '+' moves up one level, '~' marks a node with image 2
        /// and a '~'-prefixed tag, '`' marks one with image 19 and a '`'-prefixed tag, and the
        /// first other character starts the node text. Example: "-~A|-12|++" under Standard gives
        /// folder A containing report 12, then climbs back to Standard.
        /// </summary>
        [EZMethodInfo("Adding tree nodes")]
        private static EZRC AddTreeNodes(EzDB ezDB, bool bCustom, TreeView tvTree, TreeNode tnLastNode, string sData)
        {
            EZRC ezRC = EZRC.Successful;
            try
            {
                char[] sep1 = { '|' };        
                char[] identifiers = { '~', '+', '-', ',', '`'};

                // An empty string yields one empty row, and the loop adds nothing for it.
                string[] treeRows = sData.Split(sep1);

                foreach (string t in treeRows)
                {
                    // Each row has its own try, so one bad row is logged and sets Failed while the
                    // following rows are still parsed.
                    try
                    {
                        //separate identifier from rest of line
                        bool bNode = false;
                        bool bReport = false;
                        bool bGraph = false;

                        // bNewNode records that a node was already created by a prefix in this
                        // row, so later characters update that node instead of adding another.
                        TreeNode tnNode = null;
                        bool bNewNode = false;
                        for (int j = 0; j < t.Length; j++)
                        {
                            switch (t[j])
                            {
                                // After '-' this only restyles the node just created; without it,
                                // a new node is added as a sibling of the current one, or at top
                                // level when the current node has no parent.
                                case '~':
                                    bNode = true;
                                    if (bNewNode)
                                    {
                                        tnLastNode.ImageIndex = 2;
                                        tnLastNode.SelectedImageIndex = 2;
                                    }
                                    else
                                    {
                                        tnNode = new TreeNode("", 2, 2);
                                        if (tnLastNode != null && tnLastNode.Parent != null)
                                        {
                                            tnLastNode.Parent.Nodes.Add(tnNode);
                                        }
                                        else
                                        {
                                            tvTree.Nodes.Add(tnNode);
                                        }
                                        tnLastNode = tnNode;
                                        bNewNode = true;
                                        tnLastNode = tnNode;
                                    }
                                    break;

                                case '`':
                                    bReport = true;
                                    if (bNewNode)
                                    {
                                        tnLastNode.ImageIndex = 19;
                                        tnLastNode.SelectedImageIndex = 19;
                                    }
                                    else
                                    {
                                        tnNode = new TreeNode("", 19, 19);
                                        if (tnLastNode != null && tnLastNode.Parent != null)
                                        {
                                            tnLastNode.Parent.Nodes.Add(tnNode);
                                        }
                                        else
                                        {
                                            tvTree.Nodes.Add(tnNode);
                                        }
                                        tnLastNode = tnNode;
                                        bNewNode = true;
                                        tnLastNode = tnNode;
                                    }
                                    break;

                                // Climbing stops at a node with no parent, so extra '+' characters
                                // at the top level are ignored.
                                case '+':
                                    if (tnLastNode.Parent != null)
                                    {
                                        tnLastNode = tnLastNode.Parent;
                                    }
                                    break;

                                case '-':
                                    tnNode = new TreeNode("", 0, 0);
                                    tnLastNode.Nodes.Add(tnNode);
                                    bNewNode = true;
                                    tnLastNode = tnNode;
                                    break;

                                // Everything from here to the end of the row is the text; setting
                                // j to t.Length ends the character loop after this case.
                                default:
                                    if (!bNewNode)
                                    {
                                        // Text keeps the bare value while the Tag gets the '~' or
                                        // '`' prefix, so the Tag matches what SerializeTree writes
                                        // back out.
                                        string sText = t.Substring(j, t.Length - j);
                                        tnNode = new TreeNode(sText, 0, 0);
                                        if (bNode)
                                        {
                                            sText = sText.Insert(0, "~");
                                        }
                                        else if (bReport)
                                        {
                                            sText = sText.Insert(0, "`");
                                        }
                                        tnNode.Tag = sText;

                                        if (tnLastNode != null && tnLastNode.Parent != null)
                                        {
                                            tnLastNode.Parent.Nodes.Add(tnNode);
                                        }
                                        else
                                        {
                                            tvTree.Nodes.Add(tnNode);
                                        }
                                        tnLastNode = tnNode;
                                        j = t.Length;
                                    }
                                    else
                                    {
                                        tnLastNode.Text = t.Substring(j, t.Length - j);
                                        string sTag = tnLastNode.Text;
                                        if (bNode)
                                        {
                                            sTag = sTag.Insert(0, "~");
                                        }
                                        else if (bReport)
                                        {
                                            sTag = sTag.Insert(0, "`");
                                        }
                                        tnLastNode.Tag = sTag;
                                        j = t.Length;
                                    }
 
                                    // Only plain entries are treated as report IDs; the Tag keeps
                                    // the ID while Text is replaced by the report name, so saving
                                    // writes the ID, not the name.
                                    if (!bNode && !bReport)
                                    {
                                        try
                                        {
                                            // Non-numeric text throws here; the inner catch logs
                                            // it and the node keeps its text and image 0.
                                            int iReportID = Convert.ToInt32(tnLastNode.Text);
                                            ReportGraphSpecData report;
                                            ezRC = ReportGraphSpecData.Constructor(ezDB, bCustom, iReportID, false, out report);
                                            if (ezRC != EZRC.Successful)
                                            {
                                                ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                                            }
                                            else
                                            {
                                                tnLastNode.Text = report.Name;

                                                // Image 17 marks a report and 18 a graph, according
                                                // to the loaded spec's type.
                                                int iImage = 17;
                                                if (report.Type == ReportGraphTypes.Graph)
                                                {
                                                    iImage = 18;
                                                }
                                                tnLastNode.ImageIndex = iImage;
                                                tnLastNode.SelectedImageIndex = iImage;
                                            }
                                        }
                                        catch (Exception ex)
                                        {
                                            ezDB.Errors.Add(MethodBase.GetCurrentMethod(), ex, EZErrorLevel.bException);
                                        }
                                    }
                                    break;

                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // Unexpected failures in a row are logged and mark the whole parse as
                        // Failed.
                        ezDB.Errors.Add(MethodBase.GetCurrentMethod(), ex, EZErrorLevel.bException);
                        ezRC = EZRC.Failed;
                    }
                }
            }
            catch (Exception ex)
            {
                ezDB.Errors.Add(MethodBase.GetCurrentMethod(), ex, EZErrorLevel.bException);
                ezRC = EZRC.Failed;
            }
            return ezRC;
        }

        /// <summary>
        /// Serializes Standard and Custom into two strings and stores both; both updates run even
        /// if the first fails, and the returned code is that of the custom update.
        /// </summary>
        [EZMethodInfo("Saving tree layout")]
        public static EZRC SaveTree(EzDB ezDB, TreeView tvTree)
        {
            EZRC ezRC = EZRC.Successful;
            try
            {
                StringBuilder sbStandard = new StringBuilder();
                StringBuilder sbCustom = new StringBuilder();

                // With fewer than three roots, nothing is serialized and both layouts are saved as
                // empty strings.
                if (tvTree.Nodes.Count >= 3)
                {
                    TreeNode tn = tvTree.Nodes[0];
                    // Links is taken out so that Nodes[0] is Standard, then put back at index 0
                    // after serialization.
                    tvTree.Nodes.RemoveAt(0);
                    // One call covers both sections: the walk continues from Standard into its
                    // next sibling Custom, and SerializeTree switches to sbCustom when it reaches
                    // the "~Custom" tag.
                    SerializeTree(ezDB, ref sbStandard, ref sbCustom, tvTree.Nodes[0], false);
                    // The fixed root and placeholder entries are created by LoadTree, so they are
                    // stripped here. Example: "~Custom|-`New Report|`New Graph|+" becomes "-+".
                    sbStandard.Replace("~Standard|", "");
                    sbCustom.Replace("~Custom|", "");
                    sbCustom.Replace("`New Report|", "");
                    sbCustom.Replace("`New Graph|", "");
                    // A custom string made only of '-' and '+' holds no entries, like "-+" above,
                    // so it is stored as empty.
                    if (sbCustom.ToString().Trim('-', '+').Length == 0)
                    {
                        sbCustom.Length = 0;
                    }
                    tvTree.Nodes.Insert(0, tn);
                }

                sStandardTreeLayout sLayout = new sStandardTreeLayout();
                sLayout.treeLayout = sbStandard.ToString();
                ezRC = ezDB.UpdateStandardTreeLayout(sLayout);
                if (ezRC != EZRC.Successful)
                {
                    ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                }

                sCustomTreeLayout sLayoutN = new sCustomTreeLayout();
                sLayoutN.treeLayout = sbCustom.ToString();
                ezRC = ezDB.UpdateCustomTreeLayout(sLayoutN);
                if (ezRC != EZRC.Successful)
                {
                    ezDB.Errors.Add(MethodBase.GetCurrentMethod(), EZErrorLevel.cCritical);
                }
            }
            catch (Exception ex)
            {
                ezDB.Errors.Add(MethodBase.GetCurrentMethod(), ex, EZErrorLevel.bException);
            }
            return ezRC;
        }

        /// <summary>
        /// Writes each node's Tag and a '|', then a '-' before descending into the first child;
        /// leaf nodes move on to their next sibling, or climb with a '+' per level until an
        /// ancestor has a next sibling. Siblings are also reached by recursion, so stack depth
        /// grows with the number of nodes, not only the tree depth.
        /// </summary>
        [EZMethodInfo("Serializing tree information")]
        private static void SerializeTree(EzDB ezDB, ref StringBuilder sbStandard, ref StringBuilder sbCustom, TreeNode tn, bool bCustom)
        {
            try
            {
                StringBuilder sb = sbStandard;
                // Once the Custom root is reached, bCustom is passed down to every later call, so
                // the rest of the walk writes into sbCustom.
                if ((string)tn.Tag == "~Custom")
                {
                    bCustom = true;
                }
                if (bCustom)
                {
                    sb = sbCustom;
                }
                // Tags are cast to string, so every node in the tree is expected to carry a string
                // Tag or null.
                sb = sb.Append((string)tn.Tag);
                sb = sb.Append('|');
                if (tn.Nodes.Count > 0)
                {
                    sb = sb.Append('-');
                    SerializeTree(ezDB, ref sbStandard, ref sbCustom, tn.Nodes[0], bCustom);
                }
                else
                {
                    // Example: in Standard > A > 12, the leaf 12 has no next sibling, so the loop
                    // below appends "+" for A, then sees that Standard has the next sibling Custom
                    // and appends one more "+" before moving on.
                    if (tn.NextNode != null)
                    {
                        SerializeTree(ezDB, ref sbStandard, ref sbCustom, tn.NextNode, bCustom);
                    }
                    else
                    {
                        // Each ancestor that is the last of its siblings adds one '+', climbing
                        // until an ancestor with a next sibling or the root is found.
                        while (tn.Parent != null && tn.Parent.NextNode == null)
                        {
                            sb = sb.Append("+");
                            tn = tn.Parent;
                        }
                        // The final '+' is written to the current builder before the call, so the
                        // climb from the last Standard entry into Custom ends up in sbStandard.
                        if (tn.Parent != null && tn.Parent.NextNode != null)
                        {
                            sb = sb.Append("+");
                            SerializeTree(ezDB, ref sbStandard, ref sbCustom, tn.Parent.NextNode, bCustom);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ezDB.Errors.Add(MethodBase.GetCurrentMethod(), ex, EZErrorLevel.bException);
            }
        }
    }
}
