/*
 * Manages the current network's oil cards and their use records. A background load fills FormSet
 * with the card table and the use table, then binds the card table to the upper grid. That grid's
 * binding-complete handler selects the first card and filters the lower grid to that card's
 * records. Create, use and return actions validate input on the UI thread, clear _isKeyDown to
 * block repeat clicks, and call ClinetDBOperation on a thread-pool thread. OperationCallBack
 * treats a null result as success, sends an update notice and reloads; _isKeyDown reopens only
 * when that reload completes or the call fails.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Threading;
using System.Windows.Forms;
using DevComponents.DotNetBar.SuperGrid;
using LorvaBex.Code.API;
using LorvaBex.vControl.Forms;
using LorvaBex.vControl.Operation;
using LMS.Data.Operation;
using LMS.Frame.SockFrame;
using LMS.Frame.SystemFrame;
using LMS.Frame.TableFrame;
using LMS.Operation.Class;

namespace LMS.Operation.ChildOilCard
{
    /// <summary>
    /// 油卡管理: 本网点的油卡 (LMS_OilCard_Info) 和油卡领用/返还记录 (LMS_UOilCardDetails_Info).
    /// 领用时登记一条待返记录; 返还时填写使用金额, 油卡余额扣减后重新可用.
    /// </summary>
    public partial class OilCardDetailsForm : LorvaBexSoftForm
    {
        /// <summary>
        /// Shared helper that applies column styling to both grids after each binding.
        /// </summary>
        private ISuperGridOperation vGridOperation = new SuperGridOperation();
        /// <summary>
        /// Rebuilt at the start of every load and read by the click handlers and SelectOilCard; it
        /// stays null until the first load starts, which is why those readers check it.
        /// </summary>
        private DataSet FormSet;
        /// <summary>
        /// Created on the first load, then reused by later loads and by every submit; disposed and
        /// cleared in OnFormClosed.
        /// </summary>
        private ClinetDBOperation MyClinetDBOperation;
        /// <summary>
        /// Cleared after the first successful reads, so the open-form log entry is written once per
        /// form instance.
        /// </summary>
        private bool CreateOperationLog = true;
        /// <summary>
        /// Re-entry guard: it is false while a submit or reload is in flight, so repeated create,
        /// use or return clicks are ignored until LoadWorkerCompleted or a failed call sets it
        /// back.
        /// </summary>
        private bool _isKeyDown = true;

        /// <summary>
        /// 当前选中的油卡
        /// </summary>
        private int SelectOilCardID;

        public OilCardDetailsForm()
        {
            InitializeComponent();
            // The title comes from the form-settings lookup keyed by the form's Name.
            this.Text = vTableFrame.OutFormSetting[this.Name];
            FormHeadOperation.SetHeadLabelX(CTitle, this.Text);
            // The spinner runs from construction until the first load completes in
            // LoadWorkerCompleted.
            this.FormProgressItem.IsRunning = true;
            this.OilCardGridControl.DataBindingComplete += new EventHandler<GridDataBindingCompleteEventArgs>(OilCardGridControl_DataBindingComplete);
            this.OilCardGridControl.CellClick += new EventHandler<GridCellClickEventArgs>(OilCardGridControl_CellClick);
            this.OilCardUseGridControl.DataBindingComplete += new EventHandler<GridDataBindingCompleteEventArgs>(OilCardUseGridControl_DataBindingComplete);
            // Default validity window for a new card: effective now, expiring one year later on
            // the same calendar day.
            this.EffectiveTimeBox.Value = DateTime.Now;
            this.DoeTimeBox.Value = DateTime.Now.AddYears(1);
        }

        /// <summary>
        /// 收到更新消息 (UPDATE,OilCardDetailsForm) 时重新加载
        /// </summary>
        protected override void WndProc(ref Message m)
        {
            // The reload is queued before base processing, and the message is still passed on to
            // the base form.
            if (m.Msg == (int)MessageFormat.UpdateForm)
            {
                RunLoadWork();
            }
            base.WndProc(ref m);
        }

        #region 表格
        private void OilCardGridControl_DataBindingComplete(object sender, GridDataBindingCompleteEventArgs e)
        {
            PanelHeadOperation.SetPanelHeadLabel(e.GridPanel);
            // These key and bookkeeping columns stay in the bound data (SelectOilCard reads ID)
            // but are hidden from the user.
            foreach (string vColumn in new[] { "ID", "ISENABLED", "NETWORKID", "EDITTIME" })
            {
                e.GridPanel.Columns[vColumn].Visible = false;
            }
            e.GridPanel.Columns["OILCARDNO"].HeaderText = "油卡编号";
            e.GridPanel.Columns["OILCARDMONEY"].HeaderText = "油卡余额";
            e.GridPanel.Columns["BELONGTO"].HeaderText = "持卡人";
            e.GridPanel.Columns["EFFECTIVETIME"].HeaderText = "生效日期";
            e.GridPanel.Columns["DOETIME"].HeaderText = "有效期至";
            e.GridPanel.Columns["ISENABLEDNAME"].HeaderText = "状态";
            e.GridPanel.Columns["OPERATOR"].HeaderText = "经办人";
            e.GridPanel.Columns["REMARK"].HeaderText = "备注";
            e.GridPanel.Columns["NETWORKNAME"].HeaderText = "所属网点";
            e.GridPanel.Columns["CREATETIME"].HeaderText = "创建时间";
            vGridOperation.SetSuperGridColumnStyle(e.GridPanel);
            // Every rebind, including each reload, selects the first card, so an earlier selection
            // is not kept; an empty table resets the selection to 0.
            if (e.GridPanel.Rows.Count > 0)
            {
                GridRow vRow = (GridRow)e.GridPanel.Rows[0];
                e.GridPanel.SetActiveRow(vRow);
                SelectOilCard(vRow);
            }
            else
            {
                SelectOilCard(null);
            }
        }

        private void OilCardUseGridControl_DataBindingComplete(object sender, GridDataBindingCompleteEventArgs e)
        {
            PanelHeadOperation.SetPanelHeadLabel(e.GridPanel);
            // OILCARDID and ISSTATUS stay in the data for filtering and for the return check, but
            // are hidden.
            foreach (string vColumn in new[] { "ID", "OILCARDID", "ISSTATUS", "NETWORKID", "EDITTIME" })
            {
                e.GridPanel.Columns[vColumn].Visible = false;
            }
            e.GridPanel.Columns["OILCARDNO"].HeaderText = "油卡编号";
            e.GridPanel.Columns["OILCARDMONEY"].HeaderText = "卡内余额";
            e.GridPanel.Columns["USEMONEY"].HeaderText = "使用金额";
            e.GridPanel.Columns["USENO"].HeaderText = "使用单号";
            e.GridPanel.Columns["BACKTIME"].HeaderText = "返还时间";
            e.GridPanel.Columns["BACKOPERATOR"].HeaderText = "返还经办人";
            e.GridPanel.Columns["OPERATOR"].HeaderText = "领用经办人";
            e.GridPanel.Columns["REMARK"].HeaderText = "备注";
            e.GridPanel.Columns["ISSTATUSNAME"].HeaderText = "状态";
            e.GridPanel.Columns["NETWORKNAME"].HeaderText = "所属网点";
            e.GridPanel.Columns["CREATETIME"].HeaderText = "领用时间";
            vGridOperation.SetSuperGridColumnStyle(e.GridPanel);
            if (e.GridPanel.Rows.Count > 0)
            {
                // The view is sorted newest first, so the newest record becomes active and
                // BackButtonItem_Click can act on it without an explicit click.
                e.GridPanel.SetActiveRow((GridContainer)e.GridPanel.Rows[0]);
            }
        }

        private void OilCardGridControl_CellClick(object sender, GridCellClickEventArgs e)
        {
            // Clicks that carry no GridCell leave the selection unchanged.
            if (e.GridCell != null)
            {
                SelectOilCard(e.GridCell.GridRow);
            }
        }

        /// <summary>
        /// 选中油卡: 下方只显示该卡的领用记录
        /// </summary>
        private void SelectOilCard(GridRow vRow)
        {
            // A null row maps to ID 0 and an empty caption.
            SelectOilCardID = vRow == null ? 0 : Convert.ToInt32(vRow["ID"].Value);
            // Shows the card number and the balance as loaded; for example, OILCARDNO A1 with
            // OILCARDMONEY 500 shows "A1 (余额 500)".
            SelectCardBox.Text = vRow == null ? string.Empty : string.Format("{0} (余额 {1})", vRow["OILCARDNO"].Value, vRow["OILCARDMONEY"].Value);
            if (FormSet == null || FormSet.Tables["LMS_UOILCARDDETAILS_INFO"] == null)
            {
                return;
            }
            // A fresh view over the shared use table. For example, selecting card ID 17 yields the
            // filter OILCARDID=17 sorted newest first, so other cards' records are hidden.
            DataView UseView = new DataView(FormSet.Tables["LMS_UOILCARDDETAILS_INFO"]);
            UseView.RowFilter = "OILCARDID=" + SelectOilCardID;
            UseView.Sort = "CREATETIME DESC";
            OilCardUseGridControl.BeginUpdate();
            // Clearing the source and the columns makes the grid regenerate its columns, so
            // OilCardUseGridControl_DataBindingComplete reapplies hidden columns and headers on
            // every rebind.
            OilCardUseGridControl.PrimaryGrid.DataSource = null;
            OilCardUseGridControl.PrimaryGrid.Columns.Clear();
            OilCardUseGridControl.PrimaryGrid.DataSource = UseView;
            OilCardUseGridControl.EndUpdate();
        }
        #endregion

        protected override void LoadDoWork(object sender, DoWorkEventArgs e)
        {
            // Runs on the background worker, so the spinner change is marshalled to the UI thread.
            this.BeginInvoke(new Action(() => { FormProgressItem.IsRunning = true; }));
            // A new DataSet for each load; the grids keep showing the old tables until
            // LoadWorkerCompleted rebinds them.
            FormSet = new DataSet();
            // 重新加载时沿用同一数据会话
            if (MyClinetDBOperation == null)
            {
                MyClinetDBOperation = new ClinetDBOperation();
            }
            // Both reads are limited to the current network, and later lookups expect the tables
            // to be named LMS_OILCARD_INFO and LMS_UOILCARDDETAILS_INFO within FormSet.
            FormSet.Tables.Add(MyClinetDBOperation.GetOilCardTable(OperationFrame.NetWorkID));
            FormSet.Tables.Add(MyClinetDBOperation.GetOilCardUseTableByOilCardNo(OperationFrame.NetWorkID));

            //创建日志 (读取数据完成后再写)
            if (CreateOperationLog)
            {
                // If either read above throws, this step is skipped and the flag stays set, so the
                // next load tries to log again.
                MyClinetDBOperation.CreateOperationLog(DateTime.Now, OperationFrame.Operator, OperationFrame.OperatorID, OperationFrame.OperatorDepatID, OperationFrame.OperatiorPostID, OperationFrame.NetWorkName, OperationFrame.NetWorkID, this.Text, string.Empty);
                CreateOperationLog = false;
            }
        }

        protected override void LoadWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // On error the grids keep their previous binding and only a message is shown.
            if (e.Error == null)
            {
                // Rebinding the card grid fires OilCardGridControl_DataBindingComplete, which
                // selects the first card and, through it, rebinds the use grid from the same
                // FormSet.
                OilCardGridControl.BeginUpdate();
                OilCardGridControl.PrimaryGrid.DataSource = null;
                OilCardGridControl.PrimaryGrid.Columns.Clear();
                OilCardGridControl.PrimaryGrid.DataSource = FormSet.Tables["LMS_OILCARD_INFO"];
                OilCardGridControl.EndUpdate();
            }
            else
            {
                ShowMessageBox.ShowErrBox(e.Error.Message, "提示", MessageBoxButtons.OK);
            }
            // The guard and spinner are restored on both success and failure, ending the in-flight
            // state set by a submit.
            _isKeyDown = true;
            FormProgressItem.IsRunning = false;
        }

        /// <summary>
        /// 操作完成: 成功时通知其它客户端并重新加载, 失败时提示
        /// </summary>
        private void OperationCallBack(string CallBack, Action Clear)
        {
            // Runs on a thread-pool thread; null from the data call means success, and any other
            // string is the error text to show.
            if (CallBack == null)
            {
                new ClinetSocket().ConnectSocket(NetCommand.Updatedata, "UPDATE,OilCardDetailsForm");
                // Clear and RunLoadWork touch controls, so they run on the UI thread; _isKeyDown
                // stays false until that reload completes.
                this.BeginInvoke(new Action(() =>
                {
                    Clear();
                    RunLoadWork();
                }));
            }
            else
            {
                ShowMessageBox.ShowErrBox(CallBack, "提示", MessageBoxButtons.OK);
                _isKeyDown = true;
                this.BeginInvoke(new Action(() => { FormProgressItem.IsRunning = false; }));
            }
        }

        /// <summary>
        /// 创建油卡信息
        /// </summary>
        private void CreateButtonItem_Click(object sender, EventArgs e)
        {
            if (!_isKeyDown)
            {
                return;
            }
            // Only the card number is required; balance, holder and remark may be zero or empty.
            if (OilCardNoBox.Text.Trim().Length == 0)
            {
                OilCardNoBox.WatermarkText = "请输入油卡编号!";
                OilCardNoBox.WatermarkColor = System.Drawing.Color.Red;
                OilCardNoBox.Focus();
                return;
            }
            // The guard is closed only after validation passes, so the early returns above leave
            // it open.
            _isKeyDown = false;

            _LMS_OilCard_Info vInfo = new _LMS_OilCard_Info();
            vInfo._OilCardNo = OilCardNoBox.Text.Trim();
            vInfo._OilCardMoney = Convert.ToDecimal(OilCardMoneyBox.Value);
            vInfo._BelongTo = BelongToBox.Text.Trim();
            // The effective time is stored as a date with no time part, while the expiry is sent
            // as a yyyy-MM-dd string.
            vInfo._EffectiveTime = EffectiveTimeBox.Value.Date;
            vInfo._DoeTime = DoeTimeBox.Value.ToString("yyyy-MM-dd");
            vInfo._IsEnabled = (int)ClinetDBOperation.OilCardIsEnabled.isEnabled;
            vInfo._Operator = OperationFrame.Operator;
            vInfo._Remark = RemarkBox.Text.Trim();
            vInfo._NetWorkID = OperationFrame.NetWorkID;
            vInfo._CreateTime = DateTime.Now;
            vInfo._EditTime = DateTime.Now;

            FormProgressItem.IsRunning = true;
            ThreadPool.QueueUserWorkItem(CreateOilCardThread =>
            {
                // The clear action runs only on success, so a failed create keeps the typed values
                // for a retry; the date pickers are never reset.
                OperationCallBack(MyClinetDBOperation.CreateOilCardInfo(vInfo), () =>
                {
                    OilCardNoBox.Text = string.Empty;
                    OilCardMoneyBox.Value = 0;
                    BelongToBox.Text = string.Empty;
                    RemarkBox.Text = string.Empty;
                });
            });
        }

        /// <summary>
        /// 领用登记: 选中油卡登记一条待返记录
        /// </summary>
        private void UseButtonItem_Click(object sender, EventArgs e)
        {
            if (!_isKeyDown)
            {
                return;
            }
            // Looks up the selected card in the loaded table; with no load yet, or an ID not in
            // the table, no rows come back and the error shows.
            DataRow[] CardRows = FormSet == null ? new DataRow[0] : FormSet.Tables["LMS_OILCARD_INFO"].Select("ID=" + SelectOilCardID);
            if (CardRows.Length == 0)
            {
                ShowMessageBox.ShowErrBox("请选择要领用的油卡!", "提示", MessageBoxButtons.OK);
                return;
            }
            // At most one open use per card: any record for this card still in noStatus blocks a
            // new one, and this is checked against the loaded data only.
            if (FormSet.Tables["LMS_UOILCARDDETAILS_INFO"].Select(string.Format("OILCARDID={0} AND ISSTATUS={1}", SelectOilCardID, (int)ClinetDBOperation.OilCardIsStatus.noStatus)).Length > 0)
            {
                ShowMessageBox.ShowErrBox("该油卡已领用未返还!", "提示", MessageBoxButtons.OK);
                return;
            }
            if (UseNoBox.Text.Trim().Length == 0)
            {
                UseNoBox.WatermarkText = "请输入使用单号!";
                UseNoBox.WatermarkColor = System.Drawing.Color.Red;
                UseNoBox.Focus();
                return;
            }
            _isKeyDown = false;

            // The card's balance at this moment is copied into the record, and the return step
            // checks the used amount against this copy.
            DataRow CardRow = CardRows[0];
            _LMS_UOilCardDetails_Info vInfo = new _LMS_UOilCardDetails_Info();
            vInfo._OilCardID = SelectOilCardID;
            vInfo._OilCardNo = CardRow["OILCARDNO"].ToString();
            vInfo._OilCardMoney = CardRow["OILCARDMONEY"] == DBNull.Value ? 0 : Convert.ToDecimal(CardRow["OILCARDMONEY"]);
            // The use amount and the return fields stay empty until the return is registered.
            vInfo._UseMoney = 0;
            vInfo._UseNo = UseNoBox.Text.Trim();
            vInfo._BackTime = string.Empty;
            vInfo._BackOperator = string.Empty;
            vInfo._Operator = OperationFrame.Operator;
            vInfo._Remark = UseRemarkBox.Text.Trim();
            vInfo._IsStatus = (int)ClinetDBOperation.OilCardIsStatus.noStatus;
            vInfo._NetWorkID = OperationFrame.NetWorkID;
            vInfo._CreateTime = DateTime.Now;
            vInfo._EditTime = DateTime.Now;

            FormProgressItem.IsRunning = true;
            ThreadPool.QueueUserWorkItem(CreateOilCardUseThread =>
            {
                OperationCallBack(MyClinetDBOperation.CreateOilCardUseInfo(vInfo), () =>
                {
                    UseNoBox.Text = string.Empty;
                    UseRemarkBox.Text = string.Empty;
                });
            });
        }

        /// <summary>
        /// 返还登记: 选中的待返记录填写使用金额, 油卡余额扣减
        /// </summary>
        private void BackButtonItem_Click(object sender, EventArgs e)
        {
            if (!_isKeyDown)
            {
                return;
            }
            // Acts on the use grid's active row, which after each bind is the newest record of the
            // selected card.
            GridRow UseGridRow = OilCardUseGridControl.PrimaryGrid.ActiveRow as GridRow;
            if (UseGridRow == null)
            {
                ShowMessageBox.ShowErrBox("请选择要返还的领用记录!", "提示", MessageBoxButtons.OK);
                return;
            }
            // Re-reads the record from FormSet by ID, so the status check uses the loaded row
            // rather than the grid cells.
            DataRow[] UseRows = FormSet.Tables["LMS_UOILCARDDETAILS_INFO"].Select("ID=" + Convert.ToInt32(UseGridRow["ID"].Value));
            // A missing row reports the same already-returned message as a closed one.
            if (UseRows.Length == 0 || Convert.ToInt32(UseRows[0]["ISSTATUS"]) != (int)ClinetDBOperation.OilCardIsStatus.noStatus)
            {
                ShowMessageBox.ShowErrBox("该记录已返还!", "提示", MessageBoxButtons.OK);
                return;
            }
            DataRow UseRow = UseRows[0];
            // The limit is the balance copied at use time, not the card's current balance; a
            // DBNull balance counts as 0.
            decimal OilCardMoneyValue = UseRow["OILCARDMONEY"] == DBNull.Value ? 0 : Convert.ToDecimal(UseRow["OILCARDMONEY"]);
            decimal UseMoneyValue = Convert.ToDecimal(UseMoneyBox.Value);
            // Equal amounts pass: with a copied balance of 500, a use of 500 is accepted and
            // 500.01 is rejected.
            if (UseMoneyValue > OilCardMoneyValue)
            {
                ShowMessageBox.ShowErrBox("使用金额不能大于油卡余额!", "提示", MessageBoxButtons.OK);
                return;
            }
            _isKeyDown = false;

            _LMS_UOilCardDetails_Info vInfo = new _LMS_UOilCardDetails_Info();
            // Keeps the card, the use number and the issuing operator from the use step; only the
            // return fields and the status change.
            vInfo._ID = Convert.ToInt32(UseRow["ID"]);
            vInfo._OilCardID = Convert.ToInt32(UseRow["OILCARDID"]);
            vInfo._OilCardNo = UseRow["OILCARDNO"].ToString();
            vInfo._OilCardMoney = OilCardMoneyValue;
            vInfo._UseMoney = UseMoneyValue;
            vInfo._UseNo = UseRow["USENO"].ToString();
            vInfo._BackTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            vInfo._BackOperator = OperationFrame.Operator;
            vInfo._Operator = UseRow["OPERATOR"].ToString();
            // A remark typed now replaces the stored one; an empty box keeps the remark from the
            // use step.
            vInfo._Remark = UseRemarkBox.Text.Trim().Length > 0 ? UseRemarkBox.Text.Trim() : UseRow["REMARK"].ToString();
            // isStatus closes the record, and the check above then rejects any second return.
            vInfo._IsStatus = (int)ClinetDBOperation.OilCardIsStatus.isStatus;
            vInfo._NetWorkID = OperationFrame.NetWorkID;
            vInfo._EditTime = DateTime.Now;

            FormProgressItem.IsRunning = true;
            ThreadPool.QueueUserWorkItem(UpdateOilCardUseThread =>
            {
                OperationCallBack(MyClinetDBOperation.UpdateOilCardUseInfo(vInfo), () =>
                {
                    UseMoneyBox.Value = 0;
                    UseRemarkBox.Text = string.Empty;
                });
            });
        }

        private void RefreshButtonItem_Click(object sender, EventArgs e)
        {
            RunLoadWork();
        }

        /// <summary>
        /// 无"创建油卡信息"权限
        /// </summary>
        public override void CloseCreateOperation()
        {
            this.CreateButtonItem.Enabled = false;
        }

        /// <summary>
        /// 无"修改油卡信息"权限: 不能领用/返还
        /// </summary>
        public override void CloseEditOperation()
        {
            // Both actions write use records, so both follow the edit permission.
            this.UseButtonItem.Enabled = false;
            this.BackButtonItem.Enabled = false;
        }

        /// <summary>
        /// 关闭窗体时释放本窗体的数据操作对象, 窗体对象仍被引用时其会话也可回收 (服务器的会话数有限)
        /// </summary>
        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            // Base handling runs first, then the data object is disposed and the field is cleared.
            base.OnFormClosed(e);
            if (MyClinetDBOperation != null)
            {
                MyClinetDBOperation.Dispose();
                MyClinetDBOperation = null;
            }
        }
    }
}
