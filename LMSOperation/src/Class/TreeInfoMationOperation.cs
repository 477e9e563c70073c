using DevComponents.AdvTree;
using System;
using System.Data;
using System.Drawing.Imaging;
using System.Drawing;
using TreeGenerator;

// TreeGenerator应用于系统架构图
namespace LMS.Operation.Class {
    /// <summary>
    /// Static helpers that turn department, post, personnel and network tables into AdvTree node
    /// hierarchies and render a department chart image. Root rows are those whose parent column is
    /// 0; each level is found by a DataTable.Select filter on the parent ID, so each call scans the
    /// whole table.
    /// </summary>
    internal abstract class TreeInfoMationOperation {
        /// <summary>
        /// Enables the tree node.
        /// </summary>
        /// <param name="OperatorTree">The operator tree.</param>
        /// <param name="vEnabled">if set to <c>true</c> [v enabled].</param>
        public static void EnabledTreeNode(AdvTree OperatorTree, bool vEnabled = false) {
            OperatorTree.DragDropEnabled = vEnabled;
        }

        /// <summary>
        /// Creates the personnel node.
        /// </summary>
        /// <param name="vNode">The v node.</param>
        /// <param name="DepartmentID">The department ID.</param>
        /// <param name="CImage">The c image.</param>
        /// <param name="MImage">The m image.</param>
        /// <param name="PersonnelTable">The personnel table.</param>
        /// <param name="NodeCheck">if set to <c>true</c> [node check].</param>
        /// <param name="e">The personnel node click handler.</param>
        /// <returns>Node.</returns>
        private static Node CreatePersonnelNode(Node vNode, int DepartmentID, Image CImage, Image MImage,
            DataTable PersonnelTable, bool NodeCheck, EventHandler e = null) {
            // The filter is built by concatenating an int, so it yields text like
            // "DepartmentID=12". The table must have that column or Select throws.
            var vSelectPersonnelRow = PersonnelTable.Select(string.Concat("DepartmentID=", DepartmentID));
            if (vSelectPersonnelRow.Length > 0) {
                Node vPersonnelNode;
                foreach (var vRow in vSelectPersonnelRow) {
                    vPersonnelNode = new Node();
                    vPersonnelNode.Text = vRow["UserName"].ToString();
                    // Staff nodes are named "P" plus WorkNo. Post nodes also use the "P" prefix
                    // with the post ID, so names alone do not tell the two apart when both trees
                    // share a handler.
                    vPersonnelNode.Name = string.Concat("P", vRow["WorkNo"].ToString());
                    vPersonnelNode.CheckBoxVisible = NodeCheck;
                    // A null handler added here is a no-op, so e may be left as its default.
                    vPersonnelNode.NodeClick += e;
                    // Only the exact string "男" gets MImage. Any other value, including an empty
                    // or DBNull cell, gets CImage.
                    if (string.Equals(vRow["UserSex"].ToString(), "男"))
                        vPersonnelNode.Image = MImage;
                    else vPersonnelNode.Image = CImage;
                    vNode.Nodes.Add(vPersonnelNode);
                }

                // The return value is ignored by every caller shown. Children are added to vNode
                // in place, and null only signals that the department has no staff.
                return vNode;
            }

            return null;
        }

        /// <summary>
        /// Sets the ADV tree personnel node.
        /// </summary>
        /// <param name="vRelation">The v relation.</param>
        /// <param name="vImage">The v image.</param>
        /// <param name="PImage">The p image.</param>
        /// <param name="MImage">The m image.</param>
        /// <param name="DepartmnetEvnet">The departmnet evnet.</param>
        /// <param name="NodeCheck">if set to <c>true</c> [node check].</param>
        /// <param name="e">The personnel node click handler.</param>
        /// <returns>Node[].</returns>
        [Obsolete("注意这里")]
        public static Node[] SetDevAdvTreeNode_Personnel(DataRelation vRelation, Image vImage, Image PImage, Image MImage, EventHandler DepartmnetEvnet, bool NodeCheck = false, EventHandler e = null
            ) {
            var vSelect = vRelation.ChildTable.Select("SuperID=0");
            var vNodes = new Node[vSelect.Length];
            for (var i = 0; i < vSelect.Length; i++) {
                var vNode = vNodes[i] = new Node(vSelect[i]["DepartmentName"].ToString());
                vNode.Name = "D" + vSelect[i]["ID"];
                vNode.Image = vImage;
                // The personnel rows come from the relation's ParentTable and the departments from
                // its ChildTable. A relation wired the other way round gives empty or wrong
                // selections.
                CreatePersonnelNode(vNode, (int) vSelect[i]["ID"], PImage, MImage, vRelation.ParentTable, NodeCheck, e);
                SetAdvTreePersonnelNode(vNode, (int) vSelect[i]["ID"], vRelation, vImage, PImage, MImage, DepartmnetEvnet,
                    NodeCheck, e);
                vNode.Expanded = true;
            }

            // One expanded node per root row; none when no row has SuperID 0.
            return vNodes;
        }

        /// <summary>
        /// Sets the ADV tree personnel node.
        /// </summary>
        /// <param name="CNode">The c node.</param>
        /// <param name="DepartmentID">The department ID.</param>
        /// <param name="vRelation">The v relation.</param>
        /// <param name="vImage">The v image.</param>
        /// <param name="PImage">The p image.</param>
        /// <param name="MImage">The m image.</param>
        /// <param name="NodeEvnet">The node evnet.</param>
        /// <param name="NodeCheck">if set to <c>true</c> [node check].</param>
        /// <param name="e">The personnel node click handler.</param>
        private static void SetAdvTreePersonnelNode(Node CNode, int DepartmentID, DataRelation vRelation, Image vImage,
            Image PImage, Image MImage, EventHandler NodeEvnet, bool NodeCheck, EventHandler e = null) {
            Node vNode = null;
            var vSelect = vRelation.ChildTable.Select(string.Concat("SuperID =", DepartmentID));
            for (var j = 0; j < vSelect.Length; j++) {
                vNode = new Node(vSelect[j]["DepartmentName"].ToString());
                vNode.Name = "D" + vSelect[j]["ID"];
                // Root departments get no click handler, while every department below the root
                // gets NodeEvnet.
                vNode.NodeClick += NodeEvnet;
                vNode.Image = vImage;
                CreatePersonnelNode(vNode, (int) vSelect[j]["ID"], PImage, MImage, vRelation.ParentTable, NodeCheck, e);
                SetAdvTreePersonnelNode(vNode, (int) vSelect[j]["ID"], vRelation, vImage, PImage, MImage, NodeEvnet,
                    NodeCheck, e);
                vNode.Expanded = true;
                CNode.Nodes.Add(vNode);
            }
        }

        /// <summary>
        /// Sets the ADV tree node post.
        /// </summary>
        /// <param name="vRelation">The v relation.</param>
        /// <param name="vImage">The v image.</param>
        /// <param name="CImage">The c image.</param>
        /// <param name="PostEvent">The post event.</param>
        /// <returns>Node[].</returns>
        public static Node[] SetAdvTreeNode_Post(DataRelation vRelation, Image vImage, Image CImage
            , EventHandler PostEvent) {
            var DepartmentTable = vRelation.ParentTable;
            var PostTable = vRelation.ChildTable;
            // Here departments are the ParentTable and posts the ChildTable, the reverse of the
            // personnel tree. Post rows are matched on PostDepartment, not through the relation
            // itself.
            var vSelect = DepartmentTable.Select("SuperID=0");
            var vNodes = new Node[vSelect.Length];
            for (var i = 0; i < vSelect.Length; i++) {
                var vNode = vNodes[i] = new Node(vSelect[i]["DepartmentName"].ToString());
                vNode.Image = vImage;
                CreatePostAdvTree(vNode, (int) vSelect[i]["ID"], PostTable, CImage, PostEvent);
                SetAdvTreePostNode(vNode, (int) vSelect[i]["ID"], vRelation, vImage, CImage, PostEvent);
                vNode.Expanded = true;
            }

            // One expanded node per root row; none when no row has SuperID 0. Unlike deeper
            // departments, root nodes get no Name and no click handler.
            return vNodes;
        }

        /// <summary>
        /// Sets the ADV tree post node.
        /// </summary>
        /// <param name="CNode">The c node.</param>
        /// <param name="DepartmentID">The department ID.</param>
        /// <param name="vRelation">The v relation.</param>
        /// <param name="vImage">The v image.</param>
        /// <param name="CImage">The c image.</param>
        /// <param name="NodeEvnet">The node evnet.</param>
        public static void SetAdvTreePostNode(Node CNode, int DepartmentID, DataRelation vRelation,
            Image vImage, Image CImage, EventHandler NodeEvnet) {
            Node vNode = null;
            var vSelect = vRelation.ParentTable.Select(string.Concat("SuperID =", DepartmentID));
            for (var j = 0; j < vSelect.Length; j++) {
                vNode = new Node(vSelect[j]["DepartmentName"].ToString());
                vNode.Name = "D" + vSelect[j]["ID"];
                vNode.NodeClick += NodeEvnet;
                vNode.Image = vImage;
                CreatePostAdvTree(vNode, (int) vSelect[j]["ID"], vRelation.ChildTable, CImage, NodeEvnet);
                SetAdvTreePostNode(vNode, (int) vSelect[j]["ID"], vRelation, vImage, CImage, NodeEvnet);
                vNode.Expanded = true;
                CNode.Nodes.Add(vNode);
            }
        }

        /// <summary>
        /// Creates the post ADV tree.
        /// </summary>
        /// <param name="vNode">The v node.</param>
        /// <param name="DepartmentID">The department ID.</param>
        /// <param name="PostTable">The post table.</param>
        /// <param name="CImage">The c image.</param>
        /// <param name="e">The post node click handler.</param>
        private static void CreatePostAdvTree(Node vNode, int DepartmentID, DataTable PostTable, Image CImage,
            EventHandler e) {
            var PostRows = PostTable.Select(string.Concat("PostDepartment=", DepartmentID));
            if (PostRows.Length > 0) {
                Node PostNode;
                foreach (var vRow in PostRows) {
                    PostNode = new Node();
                    PostNode.NodeClick += e;
                    PostNode.Name = string.Concat("P", vRow["ID"]);
                    PostNode.Text = vRow["PostName"].ToString();
                    PostNode.Image = CImage;
                    vNode.Nodes.Add(PostNode);
                }
            }
        }

        /// <summary>
        /// Sets the ADV tree department node.
        /// </summary>
        /// <param name="CNode">The c node.</param>
        /// <param name="DepartmentID">The department ID.</param>
        /// <param name="vTable">The v table.</param>
        /// <param name="NodeEvnet">The node evnet.</param>
        private static void SetAdvTreeDepartmentNode(Node CNode, int DepartmentID, DataTable vTable,
            EventHandler NodeEvnet) {
            Node vNode = null;
            var vSelect = vTable.Select(string.Concat("SuperID =", DepartmentID));
            for (var j = 0; j < vSelect.Length; j++) {
                vNode = new Node(vSelect[j]["DepartmentName"].ToString());
                // Names here are the bare ID, with no "D" prefix, unlike the personnel and post
                // trees. Handlers that parse Name must know which tree raised the click.
                vNode.Name = vSelect[j]["ID"].ToString();
                vNode.NodeClick += NodeEvnet;
                // The recursion has no depth guard. A department whose SuperID chain loops back to
                // itself recurses until the stack overflows.
                SetAdvTreeDepartmentNode(vNode, (int) vSelect[j]["ID"], vTable, NodeEvnet);
                vNode.Expanded = true;
                CNode.Nodes.Add(vNode);
            }
        }

        /// <summary>
        /// Sets the ADV tree department node.
        /// </summary>
        /// <param name="CNode">The c node.</param>
        /// <param name="DepartmentID">The department ID.</param>
        /// <param name="vTable">The v table.</param>
        /// <param name="vImage">The v image.</param>
        /// <param name="NodeEvnet">The node evnet.</param>
        private static void SetAdvTreeDepartmentNode(Node CNode, int DepartmentID, DataTable vTable,
            Image vImage, EventHandler NodeEvnet) {
            Node vNode = null;
            var vSelect = vTable.Select(string.Concat("SuperID =", DepartmentID));
            for (var j = 0; j < vSelect.Length; j++) {
                vNode = new Node(vSelect[j]["DepartmentName"].ToString());
                vNode.Name = vSelect[j]["ID"].ToString();
                vNode.NodeClick += NodeEvnet;
                vNode.Image = vImage;
                SetAdvTreeDepartmentNode(vNode, (int) vSelect[j]["ID"], vTable, vImage, NodeEvnet);
                vNode.Expanded = true;
                CNode.Nodes.Add(vNode);
            }
        }

        /// <summary>
        /// Sets the ADV tree node.
        /// </summary>
        /// <param name="vTable">The v table.</param>
        /// <param name="NodeEvnet">The node evnet.</param>
        /// <returns>Node[].</returns>
        public static Node[] SetDevAdvTreeNode_Department(DataTable vTable, EventHandler NodeEvnet) {
            var vSelect = vTable.Select("SuperID=0");
            var vNodes = new Node[vSelect.Length];
            for (var i = 0; i < vSelect.Length; i++) {
                var vNode = vNodes[i] = new Node(vSelect[i]["DepartmentName"].ToString());
                vNode.Name = vSelect[i]["ID"].ToString();
                vNode.NodeClick += NodeEvnet;
                SetAdvTreeDepartmentNode(vNode, (int) vSelect[i]["ID"], vTable, NodeEvnet);
            }

            // One node per root row; this overload leaves them collapsed.
            return vNodes;
        }

        /// <summary>
        /// Sets the ADV tree node.
        /// </summary>
        /// <param name="vTable">The v table.</param>
        /// <param name="vImage">The v image.</param>
        /// <param name="NodeEvnet">The node evnet.</param>
        /// <returns>Node[].</returns>
        public static Node[] SetDevAdvTreeNode_Department(DataTable vTable, Image vImage
            , EventHandler NodeEvnet) {
            var vSelect = vTable.Select("SuperID=0");
            var vNodes = new Node[vSelect.Length];
            for (var i = 0; i < vSelect.Length; i++) {
                var vNode = vNodes[i] = new Node(vSelect[i]["DepartmentName"].ToString());
                vNode.Name = vSelect[i]["ID"].ToString();
                vNode.NodeClick += NodeEvnet;
                vNode.Image = vImage;
                SetAdvTreeDepartmentNode(vNode, (int) vSelect[i]["ID"], vTable, vImage, NodeEvnet);
                vNode.Expanded = true;
            }

            return vNodes;
        }

        /// <summary>
        /// Sets the ADV tree node.
        /// </summary>
        /// <param name="vNode">The v node.</param>
        /// <param name="vTable">The v table.</param>
        /// <param name="vImage">The v image.</param>
        /// <param name="MouseEvents">The mouse evnet.</param>
        /// <returns>Node.</returns>
        public static Node SetDevAdvTreeNode_Departments(Node vNode, DataTable vTable,
            Image vImage, EventHandler MouseEvents) {
            var vSelect = vTable.Select("SuperID=0");
            Node Knode = null;
            for (var i = 0; i < vSelect.Length; i++) {
                Knode = new Node(vSelect[i]["DepartmentName"].ToString());
                Knode.NodeClick += MouseEvents;
                Knode.Image = vImage;
                SetAdvTreeDepartmentNode(Knode, (int) vSelect[i]["ID"], vTable, vImage, MouseEvents);
                vNode.Nodes.Add(Knode);
            }

            return vNode;
        }

        /// <summary>
        /// Sets the ADV tree network node.
        /// </summary>
        /// <param name="SuperNode">The super node.</param>
        /// <param name="NetWorkRelation">The net work relation.</param>
        /// <param name="vImage">The v image.</param>
        /// <param name="NetWorkEvent">The net work event.</param>
        public static void SetAdvTreeNetWorkNode(Node SuperNode, DataRelation NetWorkRelation, Image vImage,
            EventHandler NetWorkEvent) {
            var vNetWorkParentTable = NetWorkRelation.ParentTable;
            var vNetWorkChildTable = NetWorkRelation.ChildTable;
            // Roots are rows with SuperNetWorkID 0. Children come through GetChildRows on the
            // relation, not through Select, so the relation must link ID to the parent column.
            var vSelectRowSuper = vNetWorkParentTable.Select("SuperNetWorkID=0");
            Node vOnNode;
            foreach (var vRow in vSelectRowSuper) {
                vOnNode = new Node();
                vOnNode.Text = vRow["NetWorkName"].ToString();
                vOnNode.Name = vRow["ID"].ToString();
                vOnNode.Image = vImage;
                vOnNode.NodeClick += NetWorkEvent;
                SetChildTreeNetWorkNode(vOnNode, vRow, NetWorkRelation, vImage, NetWorkEvent);
                SuperNode.Nodes.Add(vOnNode);
            }
        }


        /// <summary>
        /// Sets the child tree net work node.
        /// </summary>
        /// <param name="OnNode">The on node.</param>
        /// <param name="vRow">The v row.</param>
        /// <param name="NetWorkRelation">The net work relation.</param>
        /// <param name="vImage">The v image.</param>
        /// <param name="NetWorkEvent">The net work event.</param>
        private static void SetChildTreeNetWorkNode(Node OnNode, DataRow vRow, DataRelation NetWorkRelation,
            Image vImage, EventHandler NetWorkEvent) {
            var vChildRow = vRow.GetChildRows(NetWorkRelation);
            if (vChildRow.Length > 0) {
                for (var i = 0; i < vChildRow.Length; i++) {
                    // Child network nodes are given no image, even though vImage is passed down on
                    // every call. Only the top-level network nodes show an icon.
                    var vNode = new Node();
                    vNode.Text = vChildRow[i]["NetWorkName"].ToString();
                    vNode.Name = vChildRow[i]["ID"].ToString();
                    vNode.NodeClick += NetWorkEvent;
                    OnNode.Nodes.Add(vNode);
                    SetChildTreeNetWorkNode(vNode, vChildRow[i], NetWorkRelation, vImage, NetWorkEvent);
                }
            }
        }

        /// <summary>
        /// Creates the child system frame.
        /// </summary>
        /// <param name="vTreeTable">The v tree table.</param>
        /// <param name="DepartmentID">The department ID.</param>
        /// <param name="vRelation">The v relation.</param>
        /// <param name="PersonnelRelation">The personnel relation.</param>
        private static void CreateChildSystemFrame(TreeData.TreeDataTableDataTable vTreeTable,
            int DepartmentID, DataRelation vRelation,
            DataRelation PersonnelRelation) {
            // Tree IDs carry prefixes so that department, post and worker rows cannot collide in
            // the one chart table. A department is the bare ID, a post is "P" plus its ID, and a
            // worker is "W" plus WorkNo. For example, post 5 becomes "P5" and worker 1003 becomes
            // "W1003".
            var vPostFlag = "P";
            var vWorkNoFlag = "W";
            var vReaData = vRelation.ParentTable;
            var vDepartmentSelect = vReaData.Select(string.Concat("SuperID =", DepartmentID));
            for (var i = 0; i < vDepartmentSelect.Length; i++) {
                if (vTreeTable != null) {
                    var vDepartmentID = vDepartmentSelect[i]["ID"].ToString();
                    vTreeTable.AddTreeDataTableRow(vDepartmentID, DepartmentID.ToString(),
                        vDepartmentSelect[i]["DepartmentName"].ToString(), string.Empty);
                    var vChildRows = vDepartmentSelect[i].GetChildRows(vRelation);
                    if (vChildRows.Length > 0) {
                        for (var j = 0; j < vChildRows.Length; j++) {
                            var vPostNodeID = vPostFlag + vChildRows[j]["ID"];
                            var vSuperID = vDepartmentID;
                            // A post with a PostID greater than 0 hangs under that post's "P" node
                            // instead of under its department. For example, PostID 3 gives the
                            // parent "P3".
                            if ((int) vChildRows[j]["PostID"] > 0)
                                vSuperID = vPostFlag + vChildRows[j]["PostID"];
                            vTreeTable.AddTreeDataTableRow(
                                vPostNodeID,
                                vSuperID, vChildRows[j]["PostName"].ToString(), string.Empty);
                            if (PersonnelRelation != null) {
                                var vPersonnelChildRow = vChildRows[j].GetChildRows(PersonnelRelation);
                                if (vPersonnelChildRow.Length > 0) {
                                    for (var k = 0; k < vPersonnelChildRow.Length; k++) {
                                        var Name = $"姓名:{vPersonnelChildRow[k]["UserName"]}";
                                        var PostName = $"当前职位:{vChildRows[j]["PostName"]}";
                                        vTreeTable.AddTreeDataTableRow(vWorkNoFlag + vPersonnelChildRow[k]["WorkNo"],
                                            vPostNodeID, Name, PostName);
                                    }
                                }
                            }
                        }
                    }
                }

                // The recursion still runs when vTreeTable is null. It then walks the whole
                // subtree while adding nothing.
                CreateChildSystemFrame(vTreeTable, (int) vDepartmentSelect[i]["ID"], vRelation, PersonnelRelation);
            }
        }

        /// <summary>
        /// Creates the system frame.
        /// </summary>
        /// <param name="DepartmentTable">The department table.</param>
        /// <param name="StartNode">The start node.</param>
        /// <returns>Image.</returns>
        public static Image CreateSystemFrame(DataTable DepartmentTable, string StartNode = null) {
            Image img = null;
            var vTable = new TreeData.TreeDataTableDataTable();
            // Every root department is added with an empty parent ID. Without a StartNode, only
            // the first root is drawn, and with no root there is no chart.
            var vDepartmentSelectRows = DepartmentTable.Select("SuperID=0");
            if (StartNode == null && vDepartmentSelectRows.Length == 0) return null;
            for (var i = 0; i < vDepartmentSelectRows.Length; i++) {
                vTable.AddTreeDataTableRow(vDepartmentSelectRows[i]["ID"].ToString(), string.Empty,
                    vDepartmentSelectRows[i]["DepartmentName"].ToString(),
                    string.Empty);
                CreateChildSystemFrame(vTable, (int) vDepartmentSelectRows[i]["ID"], DepartmentTable);
            }

            // The boxes are 200 by 40 pixels with black text on a white fill over a transparent
            // background. The PNG is rendered to a stream and decoded into an Image.
            var NewSystemFrameTree = new TreeBuilder(vTable);
            NewSystemFrameTree.BoxFillColor = Color.White;
            NewSystemFrameTree.FontColor = Color.Black;
            NewSystemFrameTree.BoxHeight = 40;
            NewSystemFrameTree.BoxWidth = 200;
            NewSystemFrameTree.BGColor = Color.Transparent;
            // StartNode must be an ID string as stored in the tree table. Only the bare department
            // ID is used in this table, because this overload adds no post or worker rows.
            if (StartNode == null)
                img = Image.FromStream(NewSystemFrameTree.GenerateTree(vDepartmentSelectRows[0]["ID"].ToString(),
                    ImageFormat.Png));
            else
                img = Image.FromStream(NewSystemFrameTree.GenerateTree(StartNode,
                    ImageFormat.Png));
            return img;
        }

        /// <summary>
        /// Creates the child system frame.
        /// </summary>
        /// <param name="vTreeTable">The v tree table.</param>
        /// <param name="DepartmentID">The department ID.</param>
        /// <param name="DepartmentTable">The department table.</param>
        private static void CreateChildSystemFrame(TreeData.TreeDataTableDataTable vTreeTable,
            int DepartmentID, DataTable DepartmentTable) {
            var vDepartmentSelect = DepartmentTable.Select(string.Concat("SuperID =", DepartmentID));
            for (var i = 0; i < vDepartmentSelect.Length; i++) {
                if (vTreeTable != null) {
                    var vDepartmentID = vDepartmentSelect[i]["ID"].ToString();
                    vTreeTable.AddTreeDataTableRow(vDepartmentID, DepartmentID.ToString(),
                        vDepartmentSelect[i]["DepartmentName"].ToString(), string.Empty);
                }

                CreateChildSystemFrame(vTreeTable, (int) vDepartmentSelect[i]["ID"], DepartmentTable);
            }
        }
    }
}
