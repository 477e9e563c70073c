/*
 * Contract for turning a department DataTable into DevComponents AdvTree nodes. Two overloads
 * return a node array, with an optional image and a node event handler, while the third takes an
 * existing node and returns one Node.
 */
using System;
using System.Data;
using System.Drawing;
using DevComponents.AdvTree;

namespace LorvaBex.vControl.Operation
{
    public interface IAdvTreeOperation
    {
        /// <summary>
        /// 根据部门创造控件树里的图标
        /// </summary>
        Node[] SetDevAdvTreeNode_Department(DataTable vTable, EventHandler NodeEvnet);

        /// <summary>
        /// 根据部门创造控件树里的图标
        /// </summary>
        Node[] SetDevAdvTreeNode_Department(DataTable vTable, Image vImage, EventHandler NodeEvnet);

        Node SetDevAdvTreeNode_Departments(Node vNode, DataTable vTable, Image vImage, EventHandler MouseEvents);
    }
}
