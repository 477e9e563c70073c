/*
 * Reads the department table on a background worker, then rebuilds a tree with the company as its
 * root and renders an organization chart image into the picture box. LoadDoWork fills FormSet and
 * writes an operation log, but only on the first load of each form instance; LoadWorkerCompleted
 * then rebuilds the tree on the UI thread and draws the chart. Clicking a node stores its name in
 * SelectNodeStr and redraws the chart. Moving the slider redraws it at a new scale with the same
 * selection. The save button stamps the company name onto the shown image and writes the result to
 * a file.
 */
#region

using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using DevComponents.AdvTree;
using DevComponents.DotNetBar;
using LorvaBex.Code.vImage;
using LorvaBex.vControl.Forms;
using LorvaBex.vControl.PrintHelp;
using LMS.Data.Operation;
using LMS.Frame.SystemFrame;
using LMS.Frame.TableFrame;
using LMS.Operation.Class;
using LMS.Operation.Properties;
using Resources = LMS.Operation.Properties.Resources;

#endregion

// 架构

namespace LMS.Operation.ChildBase.ChildDepartment
{
    public partial class DepartmentFrameForm : LorvaBexSoftForm
    {
        #region Fields

        /// <summary>
        /// The later lookups by the name LMS_Department_Info rely on the table added in LoadDoWork
        /// carrying that name.
        /// </summary>
        private DataSet FormSet;

        private string SelectNodeStr;

        private ClinetDBOperation MyClinetDBOperation;

        /// <summary>
        /// Cleared after the first log call, so later reloads of the same form skip logging.
        /// </summary>
        private bool CreateOperationLog = true;

        #endregion

        #region Constructors

        public DepartmentFrameForm()
        {
            InitializeComponent();
            Text = vTableFrame.OutFormSetting[Name];
            FormHeadOperation.SetHeadLabelX(CTitle, Text);
            FormHeadOperation.SetTitleLabelX(TitleLabel);
        }

        #endregion

        #region Operation

        // 默认加载
        protected override void LoadDoWork(object sender, DoWorkEventArgs e)
        {
            // This runs on the worker thread, so the indicator is started through the UI thread;
            // LoadWorkerCompleted stops it whether or not loading failed.
            BeginInvoke(new Action(() => { FormProgressItem.IsRunning = true; }));

            FormSet = new DataSet();
            MyClinetDBOperation = new ClinetDBOperation();
            FormSet.Tables.Add(MyClinetDBOperation.GetDepartmentTable());
            if (CreateOperationLog)
            {
                MyClinetDBOperation.CreateOperationLog(DateTime.Now,
                    OperationFrame.Operator, OperationFrame.OperatorID, OperationFrame.OperatorDepatID,
                    OperationFrame.OperatiorPostID, OperationFrame.NetWorkName, OperationFrame.NetWorkID, Text,
                    string.Empty);
                CreateOperationLog = false;
            }
        }

        protected override void LoadWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error == null)
            {
                try
                {
                    // Clearing first keeps a reload from adding the root a second time.
                    DepartmentAdvTree.Nodes.Clear();
                    // 添加根节点
                    var RootNode = new Node(OperationFrame.CompanyName);
                    // The name "0" makes DepartmentNode_Click parse it as zero and treat the root
                    // as no department.
                    RootNode.Name = "0";
                    // 添加下一步节点
                    RootNode.Nodes.AddRange(TreeInfoMationOperation
                        .SetDevAdvTreeNode_Department(FormSet.Tables["LMS_Department_Info"],
                            Resources.group, DepartmentNode_Click));

                    DepartmentAdvTree.Nodes.Add(RootNode);
                    // On first load SelectNodeStr is still null, and any exception while building
                    // the tree is swallowed.
                    ShowFrameBox();
                }
                catch
                {
                }
            }

            FormProgressItem.IsRunning = false;
        }

        private void DepartmentNode_Click(object sender, EventArgs e)
        {
            var Node = sender as Node;
            if (Node != null)
            {
                // Every node name must parse as an integer, or this throws; names above zero are
                // departments.
                if (int.Parse(Node.Name) > 0)
                {
                    SelectNodeStr = Node.Name;
                    ShowFrameBox();
                }
                else
                {
                    SelectNodeStr = null;
                }
            }
        }


        private void ShowFrameBox()
        {
            var TempBmp = TreeInfoMationOperation.CreateSystemFrame(FormSet.Tables["LMS_Department_Info"], SelectNodeStr);
            // The slider runs 1 to 11 and is scaled by 0.1, giving a zoom of 0.1x to 1.1x; the
            // default of 6 draws a 1000 x 800 chart at 600 x 480. Without a department there is
            // no chart, and the box is emptied.
            if (TempBmp != null)
                TempBmp = PicSized(new Bitmap(TempBmp), FrameSize.Value * 0.1);

            FrameBox.Image = TempBmp;
        }

        // 调整大小
        private Bitmap PicSized(Bitmap originBmp, double iSize)
        {
            // Convert.ToInt32 rounds half to even, so a 333-pixel side at 0.5 becomes 166.
            var width = Convert.ToInt32(originBmp.Width * iSize);
            var height = Convert.ToInt32(originBmp.Height * iSize);
            var newimage = new Bitmap(width, height);
            var g = Graphics.FromImage(newimage);
            g.InterpolationMode = InterpolationMode.High;
            g.SmoothingMode = SmoothingMode.HighQuality;
            g.CompositingQuality = CompositingQuality.HighQuality;
            // This replaces the HighQuality setting above, so AntiAlias is the one in effect.
            g.SmoothingMode = SmoothingMode.AntiAlias;

            // The whole source bitmap is stretched into the scaled rectangle.
            g.DrawImage(originBmp, new Rectangle(0, 0, width, height),
                new Rectangle(0, 0, originBmp.Width, originBmp.Height), GraphicsUnit.Pixel);

            g.Dispose();
            return newimage;
        }


        /// <summary>
        /// The chart is redrawn for the stored selection at the new slider value.
        /// </summary>
        private void FrameSize_ValueChanged(object sender, EventArgs e)
        {
            ShowFrameBox();
        }

        #endregion

        #region 按钮操作

        private void SaveButtonItem_Click(object sender, EventArgs e)
        {
            // Nothing is offered for saving while no chart is shown.
            if (FrameBox.Image != null)
            {
                var SignSave = new SaveFileDialog();
                SignSave.Title = "保存架构信息";
                SignSave.Filter = "JPG|*.jpg|Png|*.Png";
                SignSave.FileName = "组织架构";
                var dr = SignSave.ShowDialog();
                if (dr == DialogResult.OK)
                {
                    var TempImage = FrameBox.Image;
                    TempImage = new WaterImageManage().AddTextToImg(TempImage, OperationFrame.CompanyName);
                    if (TempImage != null)
                    {
                        // The file is always encoded as PNG, even when the JPG filter or a .jpg
                        // name is chosen.
                        TempImage.Save(SignSave.FileName, System.Drawing.Imaging.ImageFormat.Png);
                    }
                }
            }
        }

        #endregion
    }
}
