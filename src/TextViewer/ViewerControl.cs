/*
 * Shows a parsed text document as a tree of TextNode items beside a read-only text box that holds
 * the raw file, and keeps the two views in step. SetContent reads the file into m_store and builds
 * the whole tree from the root node. Selecting a tree node highlights its span in the text.
 * Setting Address or landing on a find hit walks the tree back down to the leaf that covers that
 * position. Two flags are raised around each programmatic selection so that the tree-to-text and
 * text-to-tree paths don't feed back into each other, and failures are reported through the
 * TextError event.
 */
using System;
using System.IO;
using System.Drawing;

using System.Windows.Forms;

using Gartalia.TextDOM;
using Gartalia.DOMUtils;

namespace Gartalia.TextViewer
{
    public partial class ViewerControl : UserControl
    {

        /// <summary>
        /// Raised after every tree selection, carrying the node just selected.
        /// </summary>
        public delegate void SelectedNodeChangedEventHandler(object source, TextNode selectedNode);
        public event SelectedNodeChangedEventHandler SelectedNodeChanged;
        public event TextEventHandler TextError;

        /// <summary>
        /// True while a tree selection is being pushed into the text box; LookupBack returns at
        /// once while it is set.
        /// </summary>
        private bool m_treeSelectMode;
        /// <summary>
        /// True while Address or FindNext moves the text selection; AfterSelect then updates
        /// SelectedNode without reselecting text.
        /// </summary>
        private bool m_textSelectMode;
        /// <summary>
        /// Full file text as read, used to fill the text box and passed on when saving a selected
        /// range.
        /// </summary>
        private string m_store;

        private string m_findString;
        /// <summary>
        /// Character index where the next search starts; it is set one past the last hit, so "aa"
        /// in "aaa" is found at 0 and then at 1.
        /// </summary>
        private long m_findIndex;


        public void ExpandAll()
        {
            treeBDOM.ExpandAll();
        }

        public ViewerControl()
        {
            InitializeComponent();
            treeBDOM.ImageIndex = -1;
        }
        public void SetContent(TextNode rn, string filename)
        {
            // Old content is cleared first, so on a read failure the control stays empty with
            // RootNode null, and the failure is reported through TextError.
            Clear();
            RootNode = rn;
            if (RootNode != null)
            {
                try
                {
                    using (var sr = new StreamReader(filename))
                        m_store = sr.ReadToEnd();
                }

                catch (Exception ex)
                {
                    RootNode = null;
                    ReportError("Cannot read file: " + ex.Message);
                    return;
                }

                // The tree is built to every depth at once, before any text is shown.
                treeBDOM.Nodes.Add(AddOneLevel(RootNode));

                // An empty file leaves the text box as Clear left it.
                if (!string.IsNullOrEmpty(m_store))
                {
                    textBox.Text = m_store;
                }

                // Setting the property does not touch the tree, so SelectedNodeChanged is not
                // raised here.
                SelectedNode = RootNode;
            }
        }

        public TextNode RootNode { get; private set; }

        public void Clear()
        {
            treeBDOM.Nodes.Clear();
            textBox.Text = string.Empty;
            RootNode = null;
            SelectedNode = null;
            m_store = null;
        }

        TreeNode AddOneLevel(TextNode a_node)
        {
            // Picks an image from imageListBDOM: 1 for char, 2 for string, 3 for rule items, and 0
            // for any other type.
            int idx = CodeTypeToIconId(a_node.SchemaInfo.SchemaObject.Type);

            // Tag carries the TextNode; the selection and lookup handlers cast it back.
            var tn = new TreeNode(a_node.Description, idx, idx) { Tag = a_node };
            if (a_node.ChildNodes != null)
                foreach (TextNode n in a_node.ChildNodes)
                {
                    tn.Nodes.Add(AddOneLevel(n));
                }
            return tn;
        }

        static int CodeTypeToIconId(TextItemTypes titype)
        {
            switch (titype)
            {
                case TextItemTypes.TI_TYPE_CHAR:
                    return 1;
                case TextItemTypes.TI_TYPE_STRING:
                    return 2;
                case TextItemTypes.TI_TYPE_RULE:
                    return 3;
                default:
                    return 0;
            }
        }

        private void treeBDOM_AfterSelect(object sender, TreeViewEventArgs e)
        {
            var tn = (TextNode)e.Node.Tag;
            if (!m_textSelectMode)
            {
                m_treeSelectMode = true;
                // Node positions are absolute while text box offsets start at the root, e.g. root
                // at 100 and node at 130 with size 5 selects characters 30 to 34.
                TBSel(tn.Position - RootNode.Position, tn.Size);
                m_treeSelectMode = false;
            }
            SelectedNode = tn;
            SelectedNodeChanged?.Invoke(this, SelectedNode);
        }

        void TBSel(long pos, long len)
        {
            // Positions are narrowed to int, as the text box indexes its text by int.
            textBox.Select((int) pos, (int) len);
        }

        public void LookupBack()
        {
            if (m_treeSelectMode)
                return;
            // Converts the caret offset back into the absolute positions used by the nodes.
            long textbox_pos = textBox.SelectionStart + RootNode.Position;

            if (treeBDOM.Nodes.Count > 0)
            {
                LookupBack1level(treeBDOM.Nodes, textbox_pos);
            }
        }

        /// <summary>
        /// Descends only into the first node whose range [Position, Position + Size) contains the
        /// position; if no node at a level matches, nothing is selected.
        /// </summary>
        void LookupBack1level(TreeNodeCollection treeNodes, long textbox_pos)
        {
            foreach (TreeNode childNode in treeNodes)
            {
                var tn = (TextNode)childNode.Tag;
                long tn_pos = tn.Position;
                long tn_len = tn.Size;
                if (tn_pos <= textbox_pos && textbox_pos < tn_pos + tn_len)
                {
                    if (childNode.Nodes.Count > 0)
                    {
                        childNode.Expand();
                        LookupBack1level(childNode.Nodes, textbox_pos);
                    }
                    else
                    {
                        childNode.Expand();

                        // select the tree node
                        treeBDOM.SelectedNode = childNode;
                        treeBDOM.Select();
                        if (m_textSelectMode)
                            break;// no need to waste time, the expression will not be evaluated anyway

                        // Widens the text selection to the leaf's whole span.
                        TBSel(tn_pos - RootNode.Position, tn_len);

                    }
                    return;
                }
            }
        }

        /// <summary>
        /// Both getter and setter use offsets relative to the root's start; the setter does nothing
        /// when no content is loaded, and otherwise selects one character and maps it to a leaf.
        /// </summary>
        public long Address
        {
            get => textBox.SelectionStart;
            set
            {
                if (RootNode != null)
                {
                    m_textSelectMode = true;
                    TBSel(value, 1);
                    LookupBack();
                    m_textSelectMode = false;
                }
            }
        }


        public void ExpandRoot(bool secondLevelToo)
        {
            if (treeBDOM.Nodes == null)
                return;
            if (treeBDOM.Nodes.Count == 0)
                return;

            var root = treeBDOM.Nodes[0];
            // Setting treeBDOM.SelectedNode raises AfterSelect, which also highlights the root's
            // span in the text.
            SelectedNode = RootNode;
            treeBDOM.SelectedNode = root;
            if (root != null)
            {
                root.Expand();
                if (secondLevelToo != false)
                    if (root.Nodes != null)
                        foreach (var child in root.Nodes)
                            ((TreeNode)child).Expand();
            }

        }
        public TextNode SelectedNode { get; private set; }


        public void Find()
        {
            using (var fd = new FindForm())
            {
                if (fd.ShowDialog() == DialogResult.OK)
                    Find(fd.Content);
            }
        }

        /// <summary>
        /// A new search always starts from the beginning of the text.
        /// </summary>
        public bool Find(string content)
        {
            m_findIndex = 0;
            m_findString = content;
            return FindNext();
        }

        public bool FindNext()
        {

            if (RootNode != null)
                if (m_findString != null)
                    if (m_findString.Length > 0)
                    {
                        m_textSelectMode = true;
                        textBox.SelectionStart = (int)m_findIndex;
                        textBox.SelectionLength = 0;
                        // Ordinal search, so matching is case-sensitive.
                        var index = textBox.Text.IndexOf(m_findString, (int) m_findIndex, StringComparison.Ordinal);

                        if (index == -1)
                        {
                            // On reaching the end the user may wrap around; if the retry from 0
                            // also finds nothing, the method returns false.
                            if (MessageBox.Show("Cannot find any more matches. Would you like to restart from the beginning of the file?",
                                "Find", MessageBoxButtons.YesNo) == DialogResult.No)
                            {
                                m_textSelectMode = false;
                                return false;
                            }
                            m_findIndex = 0;
                            textBox.SelectionStart = (int)m_findIndex;
                            textBox.SelectionLength = 0;

                            index = textBox.Text.IndexOf(m_findString, (int)m_findIndex, StringComparison.Ordinal);
                            if (index == -1)
                            {
                                m_textSelectMode = false;
                                return false;
                            }
                        }
                        m_findIndex = index + 1;
                        // Selecting the hit also moves the caret, but the tree is not updated
                        // here.
                        TBSel(index, m_findString.Length);
                        m_textSelectMode = false;
                        return true;
                    }

            return false;
        }

        public void GoToAddress()
        {
            using (var fd = new GoToForm())
            {
                if (fd.ShowDialog() == DialogResult.OK)
                {
                    Address = fd.Offset;
                }
            }
        }

        public bool SaveSelectedNodeToFile()
        {
            if (SelectedNode == null)
            {
                ReportError("Cannot save node. Node is not selected.");
                return false;
            }
            // ViewerUtil receives the TextError handlers so it can report its own failures.
            return ViewerUtil.SaveNodeToFile(SelectedNode, TextError);
        }

        public bool SaveSelectedBytesToFile()
        {
            if (textBox.SelectionLength == 0)
            {
                ReportError("Cannot save data. Nothing is selected.");
                return false;
            }
            // The start offset is relative to the text box, and the root node and file text are
            // passed along with it.
            return ViewerUtil.SaveDataToFile(RootNode, m_store, textBox.SelectionStart, textBox.SelectionLength, TextError);
        }

        void ReportError(string msg)
        {
            // The exception carries the currently selected node, which may be null.
            TextError?.Invoke(this,
                new TextEventArgs(new TextException(SelectedNode, msg), SeverityType.Error));
        }

        void ReportWarning(string msg)
        {
            TextError?.Invoke(this,
                new TextEventArgs(new TextException(SelectedNode, msg), SeverityType.Warning));
        }

        private void saveSelectionToFileToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SaveSelectedBytesToFile();
        }
    }


}
