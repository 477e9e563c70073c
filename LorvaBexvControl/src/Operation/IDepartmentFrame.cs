/*
 * Contract that builds a Crainiate ERM4 diagram model of departments and staff from two
 * DataRelations and returns the model.
 */
using System.Data;
using System.Drawing;
using Crainiate.ERM4;

namespace LorvaBex.vControl.Operation
{
    public interface IDepartmentFrame
    {
        /// <summary>
        /// 创建部门和职员ER图形表体
        /// </summary>
        Model CreateDepartmentFrameInfo(Model vModel, DataRelation DepartRelation, Point _FormSize, DataRelation _PostRelation);
    }
}
