/*
 * Shows an XML node as a tree of TreeNodes and can be filled from a worker thread. Each change to
 * the nodes or to a node's text goes through Invoke when the tree belongs to another thread, and
 * runs directly otherwise. PopulateTree clears the tree, creates one root labelled with the given
 * text and passes it to AddNode, which walks the XML recursively. Nodes with children become
 * branches named after each XML child, and text nodes are coloured blue-violet. Childless nodes
 * are relabelled with their content or marked as empty.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;

namespace Telvovio.Archivation.Controls
{
    public class XmlTreeView : TreeView
    {
        private IContainer components;

        /// <summary>
        /// These delegate types let the node and text edits below be marshalled onto the tree's
        /// thread through Invoke.
        /// </summary>
        private delegate void DelegateSetTreeNodeText(TreeNode node, string text);

        private delegate void DelegateTreeNodeCollectionAdd(TreeNodeCollection nodeCollection, TreeNode node);

        private delegate void DelegateTreeViewClear(TreeView tree);

        private delegate void SetControlValueCallback(Control oControl, string propName, object propValue);

        public XmlTreeView() : base()
        {
            InitializeComponent();
        }

        public void PopulateTree(XmlNode node, string rootNodeText)
        {
            if (InvokeRequired)
            {
                Invoke(new DelegateTreeViewClear(InvokeTreeViewMethodClear), this);
                Invoke(new DelegateTreeNodeCollectionAdd(InvokeTreeNodeCollectionAdd), Nodes, new TreeNode(node.Name.Remove(0)));
            }
            else
            {
                Nodes.Clear();
                Nodes.Add(new TreeNode(node.Name.Remove(0)));
            }

            // The root was just added to a cleared collection, so it sits at index 0.
            TreeNode tNode = new TreeNode();
            tNode = Nodes[0];
            if (InvokeRequired)
            {
                Invoke(new DelegateSetTreeNodeText(InvokeSetTreeNodeText), tNode, rootNodeText);
            }
            else
            {
                tNode.Text = rootNodeText;
            }
            // If node has no children, AddNode relabels this root with the node's name or content,
            // replacing rootNodeText.
            AddNode(node, tNode);
        }

        private void AddNode(XmlNode inXmlNode, TreeNode inTreeNode)
        {
            try
            {
                if (inXmlNode.HasChildNodes)
                {
                    XmlNodeList nodeList;
                    XmlNode xNode;
                    TreeNode tNode;
                    nodeList = inXmlNode.ChildNodes;
                    // Each child is appended after the previous one. When inTreeNode starts with
                    // no children, the new node sits at index i, so Nodes[i] finds it again for
                    // the recursion.
                    for (int i = 0; i <= nodeList.Count - 1; i++)
                    {
                        xNode = inXmlNode.ChildNodes[i];
                        TreeNode newTreeNode = new TreeNode(xNode.Name);

                        if (xNode.NodeType == XmlNodeType.Text)
                        {
                            newTreeNode.ForeColor = Color.BlueViolet;
                        }

                        // TreeView is the control that owns the node. It is set here because every
                        // node passed to AddNode was added to the tree before the call.
                        if (inTreeNode.TreeView.InvokeRequired)
                        {
                            inTreeNode.TreeView.Invoke(new DelegateTreeNodeCollectionAdd(InvokeTreeNodeCollectionAdd), inTreeNode.Nodes, newTreeNode);
                        }
                        else
                        {
                            inTreeNode.Nodes.Add(newTreeNode);
                        }

                        tNode = inTreeNode.Nodes[i];
                        AddNode(xNode, tNode);
                    }
                }
                else if (string.IsNullOrEmpty(inXmlNode.InnerText))
                {
                    // A childless node with empty inner text, such as an empty element, takes its
                    // local name and gets an orange "prazdny!" child as a marker.
                    if (inTreeNode.TreeView.InvokeRequired)
                    {
                        inTreeNode.TreeView.Invoke(new DelegateSetTreeNodeText(InvokeSetTreeNodeText), inTreeNode, inXmlNode.LocalName);
                    }
                    else
                    {
                        inTreeNode.Text = inXmlNode.LocalName;
                    }

                    TreeNode emprtyTreeNode = new TreeNode();
                    emprtyTreeNode.Text = "prazdny!";
                    emprtyTreeNode.ForeColor = Color.DarkOrange;

                    if (inTreeNode.TreeView.InvokeRequired)
                    {
                        inTreeNode.TreeView.Invoke(new DelegateTreeNodeCollectionAdd(InvokeTreeNodeCollectionAdd), inTreeNode.Nodes, emprtyTreeNode);
                    }
                    else
                    {
                        inTreeNode.Nodes.Add(emprtyTreeNode);
                    }
                }
                else
                {
                    // A childless node with content shows its trimmed outer XML; for a text node
                    // this is the text itself, so "  abc " becomes "abc".
                    if (inTreeNode.TreeView.InvokeRequired)
                    {
                        inTreeNode.TreeView.Invoke(new DelegateSetTreeNodeText(InvokeSetTreeNodeText), inTreeNode, inXmlNode.OuterXml.Trim());
                    }
                    else
                    {
                        inTreeNode.Text = inXmlNode.OuterXml.Trim();
                    }
                }
            }
            catch (Exception ex)
            {
                // Every recursion level has its own catch. A failure shows a warning and stops
                // only the remaining children at that level, after which the caller's loop carries
                // on.
                MessageBox.Show("Při načítání stromu SIP balíčku došlo k chybě." + Environment.NewLine + ex.Message, "Varování", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void InvokeTreeViewMethodClear(TreeView tree)
        {
            tree.Nodes.Clear();
        }

        private void InvokeTreeNodeCollectionAdd(TreeNodeCollection nodeCollection, TreeNode node)
        {
            nodeCollection.Add(node);
        }

        private void InvokeSetTreeNodeText(TreeNode node, string text)
        {
            node.Text = text;
        }

        /// <summary>
        /// Sets every public property whose name matches propName, ignoring case. When needed, it
        /// calls itself again on the control's thread. Any exception is swallowed.
        /// </summary>
        private void SetControlPropertyValue(Control oControl, string propName, object propValue)
        {
            try
            {
                if (oControl.InvokeRequired)
                {
                    SetControlValueCallback d = new SetControlValueCallback(SetControlPropertyValue);
                    oControl.Invoke(d, oControl, propName, propValue);
                }
                else
                {
                    Type t = oControl.GetType();
                    System.Reflection.PropertyInfo[] props = t.GetProperties();
                    foreach (System.Reflection.PropertyInfo p in props)
                    {
                        if (p.Name.ToUpper() == propName.ToUpper())
                        {
                            p.SetValue(oControl, propValue, null);
                        }
                    }
                }
            }
            catch { }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        
        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.ResumeLayout(false);

        }
    }
}
