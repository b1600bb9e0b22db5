/*
 * Image button built on PictureBox that swaps between a normal and a hover bitmap and can ask for
 * confirmation before raising Click. Setting ButtonType stores the choice and at once shows its
 * normal image from Resources. OnMouseMove then shows the matching hover image and OnMouseLeave
 * restores the normal one, so the three switches must cover the same enum values. On each click,
 * any open FrmShowGrid or FrmShowGridForMulti window is hidden first; when its root control is a
 * ZGComboBoxSuper that allows selection but has no selected row, that combo's text is cleared.
 * Only after that does the confirmation step run: with ComfirmEnabel on, Click fires only when
 * ClientHelper.ShowConfirm(ConfirmText) returns true.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ZalleRen.Properties;
using System.Drawing.Imaging;

namespace ZalleRen
{
    /// <summary>
    /// 图片按钮 自用
    /// </summary>
    public class ZGImageButtonSuper : PictureBox
    {
        /// <summary>
        /// Runs the designer-style initializer, which creates the components container and pins
        /// Size, MinimumSize and MaximumSize all to 55 by 55, so docking, anchoring or a designer
        /// resize cannot stretch the icon area.
        /// </summary>
        public ZGImageButtonSuper()
        {
            // This is the only call site of InitializeComponent, so the components container that
            // Dispose later releases exists from construction onward.
            InitializeComponent();
        }

        /// <summary>
        /// Backing field for the confirmation switch; false means clicks pass straight to Click
        /// handlers with no prompt.
        /// </summary>
        private bool _ComfirmEnabel = false;
        /// <summary>
        /// DefaultValue(false) matches the field initializer, so the designer writes this property
        /// into generated code only when it has been turned on.
        /// </summary>
        [DefaultValue(false)]
        public bool ComfirmEnabel
        {
            // Plain read. OnClick checks the flag at click time, so a change takes effect on the
            // next click.
            get { return _ComfirmEnabel; }
            // No validation and no side effect; toggling the flag never shows a prompt by itself.
            set { _ComfirmEnabel = value; }
        }

        /// <summary>
        /// Prompt text passed to ClientHelper.ShowConfirm. It starts as an empty string, so turning
        /// confirmation on without setting this passes an empty message.
        /// </summary>
        private string _ConfirmText = "";
        public string ConfirmText
        {
            // Read in OnClick each time confirmation is enabled, so a change between clicks alters
            // the next prompt.
            get { return _ConfirmText; }
            set { _ConfirmText = value; }
        }
        /// <summary>
        /// Grid popups are hidden before the decision about raising Click, so they close even when
        /// the user then declines the confirmation. Example: with ComfirmEnabel true and
        /// ShowConfirm returning false, every matching grid window is already hidden, yet no Click
        /// handler runs.
        /// </summary>
        protected override void OnClick(EventArgs e)
        {
            //关闭GRid对话框
            for (int i = 0; i < Application.OpenForms.Count; i++)
            {
                // The forms are only hidden, never closed or disposed, so each keeps its state and
                // can be shown again later.
                Form c = Application.OpenForms[i];
                // Both popup types are matched here, but the block below casts to FrmShowGrid
                // only. If that cast or the cast of RootUc to ZGComboBoxSuper throws, the catch
                // absorbs it and the window is still hidden.
                if (c is FrmShowGrid || c is FrmShowGridForMulti)
                {

                    // The empty catch makes the text reset best effort: any exception from the
                    // casts or property reads is ignored, so hiding and the click logic still run.
                    try
                    {
                        // The text is cleared only when EnabelSelect is true and SelectRow is
                        // null. In every other combination, such as selection disabled or a row
                        // already chosen, the combo text stays as it was.
                        if (((ZGComboBoxSuper)((FrmShowGrid)c).RootUc).EnabelSelect
                            && ((ZGComboBoxSuper)((FrmShowGrid)c).RootUc).SelectRow == null)
                        {
                            ((ZGComboBoxSuper)((FrmShowGrid)c).RootUc).Text = "";//防止关闭首号下拉之后首号文本未清除。
                        }
                    }
                    catch
                    { }

                    // Hide runs for every matching form, whether the text reset above applied, was
                    // skipped or threw.
                    c.Hide();
                }
            }

            // Confirmation gate. base.OnClick is what raises the Click event, so skipping it means
            // no subscribed handler runs.
            if (ComfirmEnabel)
            {
                // A false result from ShowConfirm swallows the click; nothing else happens apart
                // from the popups already hidden above.
                if (ClientHelper.ShowConfirm(ConfirmText))
                {
                    // Accepted prompt: from here the click proceeds exactly as it does with
                    // confirmation off.
                    base.OnClick(e);
                }
            }
            else
                base.OnClick(e);

        }

        /// <summary>
        /// Current icon choice, read back through the property by both mouse handlers. Until the
        /// setter is called it holds default(ButtonType).
        /// </summary>
        private ButtonType _ButtonType;
        /// <summary>
        /// The getter returns the stored value with no side effect. The setter stores the value and
        /// then loads the matching normal bitmap.
        /// </summary>
        public ButtonType ButtonType
        {
            set
            {
                // Stored before the switch, so even a value with no case below is seen by the
                // getter and the mouse handlers.
                _ButtonType = value;
                // Maps each type to its normal bitmap. A value with no case keeps whatever Image
                // was shown before, so a new enum member needs a case here, in OnMouseLeave and in
                // OnMouseMove.
                switch (value)
                {
                    // None clears the image, leaving an empty 55 by 55 box that still raises
                    // clicks and still runs the popup-hiding logic.
                    case ButtonType.None:
                        this.Image = null;
                        break;

                    case ButtonType.handle:
                        this.Image = Resources.i_handle;
                        break;

                    case ButtonType.demo:
                        this.Image = Resources.i_demo;
                        break;

                    case ButtonType.closewindow:
                        this.Image = Resources.i_closewindow;
                        break;

                    case ButtonType.outbound:
                        this.Image = Resources.i_outbound;
                        break;

                    case ButtonType.monthly:
                        this.Image = Resources.i_monthly;
                        break;

                    case ButtonType.translibrary:
                        this.Image = Resources.i_translibrary;
                        break;

                    case ButtonType.intstorage:
                        this.Image = Resources.i_intstorage;
                        break;

                    case ButtonType.abnorinput:
                        this.Image = Resources.i_abnorinput;
                        break;

                    case ButtonType.receivables:
                        this.Image = Resources.i_receivables;
                        break;

                    case ButtonType.payment:
                        this.Image = Resources.i_payment;
                        break;

                    case ButtonType.viewnotice:
                        this.Image = Resources.i_viewnotice;
                        break;

                    case ButtonType.add:
                        this.Image = Resources.i_add;
                        break;

                    case ButtonType.delete:
                        this.Image = Resources.i_delete;
                        break;

                    case ButtonType.dataAdjust:
                        this.Image = Resources.i_dataAdjust;
                        break;

                    case ButtonType.print:
                        this.Image = Resources.i_print;
                        break;

                    case ButtonType.Tovoid:
                        this.Image = Resources.i_Tovoid;
                        break;

                    case ButtonType.verlogisticsvolume:
                        this.Image = Resources.i_verlogisticsvolume;
                        break;

                    case ButtonType.setnumber:
                        this.Image = Resources.i_setnumber;
                        break;

                    case ButtonType.newchecknote:
                        this.Image = Resources.i_newchecknote;
                        break;

                    case ButtonType.modifychecknote:
                        this.Image = Resources.i_modifychecknote;
                        break;

                    case ButtonType.deletechecknote:
                        this.Image = Resources.i_deletechecknote;
                        break;

                    case ButtonType.select:
                        this.Image = Resources.i_select;
                        break;

                    case ButtonType.allclear:
                        this.Image = Resources.i_allclear;
                        break;

                    case ButtonType.transporthistory:
                        this.Image = Resources.i_transporthistory;
                        break;

                    case ButtonType.export:
                        this.Image = Resources.i_export;
                        break;

                    case ButtonType.viewhistory:
                        this.Image = Resources.i_viewhistory;
                        break;

                    case ButtonType.view:
                        this.Image = Resources.i_view;
                        break;

                    case ButtonType.signprocessing:
                        this.Image = Resources.i_signprocessing;
                        break;

                    case ButtonType.save:
                        this.Image = Resources.i_save;
                        break;

                    case ButtonType.settle:
                        this.Image = Resources.i_settle;
                        break;

                    case ButtonType.networkopen:
                        this.Image = Resources.i_networkopen;
                        break;

                    case ButtonType.batchupdate:
                        this.Image = Resources.i_batchupdate;
                        break;

                    case ButtonType.enable:
                        this.Image = Resources.i_enable;
                        break;

                    // The returns member maps to the resource named i_return, not i_returns;
                    // OnMouseLeave uses the same pairing, and OnMouseMove uses i_returnhover.
                    case ButtonType.returns:
                        this.Image = Resources.i_return;
                        break;

                    case ButtonType.audit:
                        this.Image = Resources.i_audit;
                        break;

                    case ButtonType.setting:
                        this.Image = Resources.i_setting;
                        break;

                    case ButtonType.analysis:
                        this.Image = Resources.i_analysis;
                        break;

                    case ButtonType.cancelsign:
                        this.Image = Resources.i_cancelsign;
                        break;

                    case ButtonType.lineopening:
                        this.Image = Resources.i_lineopening;
                        break;
                    case ButtonType.viewtransferorder:
                        this.Image = Resources.i_viewtransferorder;
                        break;
                    case ButtonType.businessextraction:
                        this.Image = Resources.i_businessextraction;
                        break;
                    case ButtonType.linechange:
                        this.Image = Resources.i_linechange;
                        break;
                    case ButtonType.set:
                        this.Image = Resources.i_set;
                        break;
                    case ButtonType.lines:
                        this.Image = Resources.i_lines;
                        break;
                    case ButtonType.shopper:
                        this.Image = Resources.i_shopper;
                        break;
                    case ButtonType.batchImport:
                        this.Image = Resources.i_batchImport;
                        break;
                    case ButtonType.back:
                        this.Image = Resources.i_back;
                        break;
                    case ButtonType.confirm:
                        this.Image = Resources.i_confirm;
                        break;
                    case ButtonType.fuzhset:
                        this.Image = Resources.i_fuzhset;
                        break;
                    case ButtonType.gyshset:
                        this.Image = Resources.i_gyshset;
                        break;
                    case ButtonType.reject:
                        this.Image = Resources.i_reject;
                        break;
                    case ButtonType.explain:
                        this.Image = Resources.i_explain;
                        break;
                    case ButtonType.refresh:
                        this.Image = Resources.i_refresh;
                        break;
                    case ButtonType.key:
                        this.Image = Resources.i_key;
                        break;
                    case ButtonType.vieworiginal:
                        this.Image = Resources.i_vieworiginal;
                        break;
                    case ButtonType.cwlog:
                        this.Image = Resources.i_cwlog;
                        break;
                    case ButtonType.gcposs:
                        this.Image = Resources.i_gcposs;
                        break;
                    case ButtonType.payfailure:
                        this.Image = Resources.i_payfailure;
                        break;
                    case ButtonType.failureWaybill:
                        this.Image = Resources.i_failureWaybill;
                        break;
                    case ButtonType.bankAudit:
                        this.Image = Resources.i_bankAudit;
                        break;
                    case ButtonType.hthost:
                        this.Image = Resources.i_hthost;
                        break;
                    case ButtonType.batchChangeDot:
                        this.Image = Resources.i_batchChangeDot;
                        break;
                    case ButtonType.batchChangeLine:
                        this.Image = Resources.i_batchChangeLine;
                        break;
                    case ButtonType.sendMessage:
                        this.Image = Resources.i_sendMessage;
                        break;
                    case ButtonType.selfMentionSign:
                        this.Image = Resources.i_selfMentionSign;
                        break;
                    case ButtonType.transferLibrary:
                        this.Image = Resources.i_transferLibrary;
                        break;
                    case ButtonType.sorting:
                        this.Image = Resources.i_sorting;
                        break;
                    case ButtonType.ferryLibrary:
                        this.Image = Resources.i_ferryLibrary;
                        break;
                    case ButtonType.deleteRow:
                        this.Image = Resources.i_deleteRow;
                        break;
                    case ButtonType.confirmedLibrary:
                        this.Image = Resources.i_confirmedLibrary;
                        break;
                    case ButtonType.cancelRestTime:
                        this.Image = Resources.i_cancelRestTime;
                        break;
                    case ButtonType.workingHours:
                        this.Image = Resources.i_workingHours;
                        break;
                    case ButtonType.restTime:
                        this.Image = Resources.i_restTime;
                        break;
                    case ButtonType.freightPaid:
                        this.Image = Resources.i_freightPaid;
                        break;
                    case ButtonType.abnormalStorage:
                        this.Image = Resources.i_abnormalStorage;
                        break;
                    case ButtonType.readMembershipCard:
                        this.Image = Resources.i_readMembershipCard;
                        break;
                    // validateMonthly uses a resource name without the i_ prefix. The name must
                    // match the generated Resources property exactly.
                    case ButtonType.validateMonthly:
                        this.Image = Resources.validateMonthly;
                        break;
                }
            }

            get
            {
                // Reading ButtonType never touches Image, so the mouse handlers can call it
                // freely.
                return _ButtonType;
            }
        }

        //鼠标离开改变图片
        protected override void OnMouseLeave(EventArgs e)
        {
            // The base call comes first, so MouseLeave subscribers run before the normal image is
            // restored.
            base.OnMouseLeave(e);
            // Restores the normal bitmap with the same mapping as the ButtonType setter, undoing
            // the hover image from OnMouseMove. Example: a save button shows i_savehover while the
            // cursor moves over it and i_save again once it leaves. A type with a hover case but
            // no case here would keep its hover image after the cursor leaves.
            switch (this.ButtonType)
            {
                // None clears the image here too, so a typeless button stays blank through hover
                // and leave.
                case ButtonType.None:
                    this.Image = null;
                    break;

                case ButtonType.handle:
                    this.Image = Resources.i_handle;
                    break;

                case ButtonType.demo:
                    this.Image = Resources.i_demo;
                    break;

                case ButtonType.closewindow:
                    this.Image = Resources.i_closewindow;
                    break;

                case ButtonType.outbound:
                    this.Image = Resources.i_outbound;
                    break;

                case ButtonType.monthly:
                    this.Image = Resources.i_monthly;
                    break;

                case ButtonType.translibrary:
                    this.Image = Resources.i_translibrary;
                    break;

                case ButtonType.intstorage:
                    this.Image = Resources.i_intstorage;
                    break;

                case ButtonType.abnorinput:
                    this.Image = Resources.i_abnorinput;
                    break;

                case ButtonType.receivables:
                    this.Image = Resources.i_receivables;
                    break;

                case ButtonType.payment:
                    this.Image = Resources.i_payment;
                    break;

                case ButtonType.viewnotice:
                    this.Image = Resources.i_viewnotice;
                    break;

                case ButtonType.add:
                    this.Image = Resources.i_add;
                    break;

                case ButtonType.delete:
                    this.Image = Resources.i_delete;
                    break;

                case ButtonType.dataAdjust:
                    this.Image = Resources.i_dataAdjust;
                    break;

                case ButtonType.print:
                    this.Image = Resources.i_print;
                    break;

                case ButtonType.Tovoid:
                    this.Image = Resources.i_Tovoid;
                    break;

                case ButtonType.verlogisticsvolume:
                    this.Image = Resources.i_verlogisticsvolume;
                    break;

                case ButtonType.setnumber:
                    this.Image = Resources.i_setnumber;
                    break;

                case ButtonType.newchecknote:
                    this.Image = Resources.i_newchecknote;
                    break;

                case ButtonType.modifychecknote:
                    this.Image = Resources.i_modifychecknote;
                    break;

                case ButtonType.deletechecknote:
                    this.Image = Resources.i_deletechecknote;
                    break;

                case ButtonType.select:
                    this.Image = Resources.i_select;
                    break;

                case ButtonType.allclear:
                    this.Image = Resources.i_allclear;
                    break;

                case ButtonType.transporthistory:
                    this.Image = Resources.i_transporthistory;
                    break;

                case ButtonType.export:
                    this.Image = Resources.i_export;
                    break;

                case ButtonType.viewhistory:
                    this.Image = Resources.i_viewhistory;
                    break;

                case ButtonType.view:
                    this.Image = Resources.i_view;
                    break;

                case ButtonType.signprocessing:
                    this.Image = Resources.i_signprocessing;
                    break;

                case ButtonType.save:
                    this.Image = Resources.i_save;
                    break;

                case ButtonType.settle:
                    this.Image = Resources.i_settle;
                    break;

                case ButtonType.networkopen:
                    this.Image = Resources.i_networkopen;
                    break;


                case ButtonType.batchupdate:
                    this.Image = Resources.i_batchupdate;
                    break;

                case ButtonType.enable:
                    this.Image = Resources.i_enable;
                    break;

                // Same returns to i_return pairing as in the setter.
                case ButtonType.returns:
                    this.Image = Resources.i_return;
                    break;

                case ButtonType.audit:
                    this.Image = Resources.i_audit;
                    break;

                case ButtonType.setting:
                    this.Image = Resources.i_setting;
                    break;
                case ButtonType.analysis:
                    this.Image = Resources.i_analysis;
                    break;
                case ButtonType.cancelsign:
                    this.Image = Resources.i_cancelsign;
                    break;
                case ButtonType.lineopening:
                    this.Image = Resources.i_lineopening;
                    break;
                case ButtonType.viewtransferorder:
                    this.Image = Resources.i_viewtransferorder;
                    break;
                case ButtonType.businessextraction:
                    this.Image = Resources.i_businessextraction;
                    break;
                case ButtonType.linechange:
                    this.Image = Resources.i_linechange;
                    break;
                case ButtonType.set:
                    this.Image = Resources.i_set;
                    break;
                case ButtonType.lines:
                    this.Image = Resources.i_lines;
                    break;
                case ButtonType.shopper:
                    this.Image = Resources.i_shopper;
                    break;
                case ButtonType.batchImport:
                    this.Image = Resources.i_batchImport;
                    break;
                case ButtonType.back:
                    this.Image = Resources.i_back;
                    break;
                case ButtonType.confirm:
                    this.Image = Resources.i_confirm;
                    break;
                case ButtonType.fuzhset:
                    this.Image = Resources.i_fuzhset;
                    break;
                case ButtonType.gyshset:
                    this.Image = Resources.i_gyshset;
                    break;
                case ButtonType.reject:
                    this.Image = Resources.i_reject;
                    break;
                case ButtonType.explain:
                    this.Image = Resources.i_explain;
                    break;
                case ButtonType.refresh:
                    this.Image = Resources.i_refresh;
                    break;
                case ButtonType.key:
                    this.Image = Resources.i_key;
                    break;
                case ButtonType.vieworiginal:
                    this.Image = Resources.i_vieworiginal;
                    break;
                case ButtonType.cwlog:
                    this.Image = Resources.i_cwlog;
                    break;
                case ButtonType.gcposs:
                    this.Image = Resources.i_gcposs;
                    break;
                case ButtonType.payfailure:
                    this.Image = Resources.i_payfailure;
                    break;
                case ButtonType.failureWaybill:
                    this.Image = Resources.i_failureWaybill;
                    break;
                case ButtonType.bankAudit:
                    this.Image = Resources.i_bankAudit;
                    break;
                case ButtonType.hthost:
                    this.Image = Resources.i_hthost;
                    break;
                case ButtonType.batchChangeDot:
                    this.Image = Resources.i_batchChangeDot;
                    break;
                case ButtonType.batchChangeLine:
                    this.Image = Resources.i_batchChangeLine;
                    break;
                case ButtonType.sendMessage:
                    this.Image = Resources.i_sendMessage;
                    break;
                case ButtonType.selfMentionSign:
                    this.Image = Resources.i_selfMentionSign;
                    break;
                case ButtonType.transferLibrary:
                    this.Image = Resources.i_transferLibrary;
                    break;
                case ButtonType.sorting:
                    this.Image = Resources.i_sorting;
                    break;
                case ButtonType.ferryLibrary:
                    this.Image = Resources.i_ferryLibrary;
                    break;
                case ButtonType.deleteRow:
                    this.Image = Resources.i_deleteRow;
                    break;
                case ButtonType.confirmedLibrary:
                    this.Image = Resources.i_confirmedLibrary;
                    break;
                case ButtonType.cancelRestTime:
                    this.Image = Resources.i_cancelRestTime;
                    break;
                case ButtonType.workingHours:
                    this.Image = Resources.i_workingHours;
                    break;
                case ButtonType.restTime:
                    this.Image = Resources.i_restTime;
                    break;
                case ButtonType.freightPaid:
                    this.Image = Resources.i_freightPaid;
                    break;
                case ButtonType.abnormalStorage:
                    this.Image = Resources.i_abnormalStorage;
                    break;
                case ButtonType.readMembershipCard:
                    this.Image = Resources.i_readMembershipCard;
                    break;
                // Same unprefixed validateMonthly resource as in the setter.
                case ButtonType.validateMonthly:
                    this.Image = Resources.validateMonthly;
                    break;
            }
        }

        //鼠标移动改变图片
        protected override void OnMouseMove(MouseEventArgs e)
        {
            // The base call comes first, so MouseMove subscribers see each event before the image
            // changes.
            base.OnMouseMove(e);

            // Assigns the hover bitmap on every mouse-move event, not only when the cursor enters.
            // Each movement inside the control repeats the assignment for the current type, and a
            // type with no case keeps its current image.
            switch (this.ButtonType)
            {
                case ButtonType.None:
                    this.Image = null;
                    break;

                // Hover resources mostly add hover to the normal resource name, for example
                // i_handle and i_handlehover. The cases that differ are noted below.
                case ButtonType.handle:
                    this.Image = Resources.i_handlehover;
                    break;

                case ButtonType.demo:
                    this.Image = Resources.i_demohover;
                    break;

                case ButtonType.closewindow:
                    this.Image = Resources.i_closewindowhover;
                    break;

                case ButtonType.outbound:
                    this.Image = Resources.i_outboundhover;
                    break;

                case ButtonType.monthly:
                    this.Image = Resources.i_monthlyhover;
                    break;

                case ButtonType.translibrary:
                    this.Image = Resources.i_translibraryhover;
                    break;

                case ButtonType.intstorage:
                    this.Image = Resources.i_intstoragehover;
                    break;

                case ButtonType.abnorinput:
                    this.Image = Resources.i_abnorinputhover;
                    break;
                case ButtonType.receivables:
                    this.Image = Resources.i_receivableshover;
                    break;

                case ButtonType.payment:
                    this.Image = Resources.i_paymenthover;
                    break;

                // The hover resource for viewnotice is named i_viewnotice_pnghover, which breaks
                // the usual i_<name>hover pattern. It must be written exactly like this.
                case ButtonType.viewnotice:
                    this.Image = Resources.i_viewnotice_pnghover;
                    break;

                case ButtonType.add:
                    this.Image = Resources.i_addhover;
                    break;

                case ButtonType.delete:
                    this.Image = Resources.i_deletehover;
                    break;

                case ButtonType.dataAdjust:
                    this.Image = Resources.i_dataAdjusthover;
                    break;

                case ButtonType.print:
                    this.Image = Resources.i_printhover;
                    break;

                case ButtonType.Tovoid:
                    this.Image = Resources.i_Tovoidhover;
                    break;

                case ButtonType.verlogisticsvolume:
                    this.Image = Resources.i_verlogisticsvolumehover;
                    break;

                case ButtonType.setnumber:
                    this.Image = Resources.i_setnumberhover;
                    break;

                case ButtonType.newchecknote:
                    this.Image = Resources.i_newchecknotehover;
                    break;

                case ButtonType.modifychecknote:
                    this.Image = Resources.i_modifychecknotehover;
                    break;

                case ButtonType.deletechecknote:
                    this.Image = Resources.i_deletechecknotehover;
                    break;

                case ButtonType.select:
                    this.Image = Resources.i_selecthover;
                    break;

                case ButtonType.allclear:
                    this.Image = Resources.i_allclearhover;
                    break;

                case ButtonType.transporthistory:
                    this.Image = Resources.i_transporthistoryhover;
                    break;

                case ButtonType.export:
                    this.Image = Resources.i_exporthover;
                    break;

                case ButtonType.viewhistory:
                    this.Image = Resources.i_viewhistoryhover;
                    break;

                case ButtonType.view:
                    this.Image = Resources.i_viewhover;
                    break;

                case ButtonType.signprocessing:
                    this.Image = Resources.i_signprocessinghover;
                    break;

                case ButtonType.save:
                    this.Image = Resources.i_savehover;
                    break;

                case ButtonType.settle:
                    this.Image = Resources.i_settlehover;
                    break;

                case ButtonType.networkopen:
                    this.Image = Resources.i_networkopenhover;
                    break;

                case ButtonType.batchupdate:
                    this.Image = Resources.i_batchupdatehover;
                    break;

                case ButtonType.enable:
                    this.Image = Resources.i_enablehover;
                    break;

                // returns pairs with i_returnhover, matching its normal image i_return rather than
                // the enum member's spelling.
                case ButtonType.returns:
                    this.Image = Resources.i_returnhover;
                    break;

                case ButtonType.audit:
                    this.Image = Resources.i_audithover;
                    break;

                case ButtonType.setting:
                    this.Image = Resources.i_settinghover;
                    break;

                case ButtonType.analysis:
                    this.Image = Resources.i_analysishover;
                    break;
                case ButtonType.cancelsign:
                    this.Image = Resources.i_cancelsignhover;
                    break;
                case ButtonType.lineopening:
                    this.Image = Resources.i_lineopeninghover;
                    break;
                case ButtonType.viewtransferorder:
                    this.Image = Resources.i_viewtransferorderhover;
                    break;
                case ButtonType.businessextraction:
                    this.Image = Resources.i_businessextractionhover;
                    break;
                case ButtonType.linechange:
                    this.Image = Resources.i_linechangehover;
                    break;
                case ButtonType.set:
                    this.Image = Resources.i_sethover;
                    break;
                case ButtonType.lines:
                    this.Image = Resources.i_lineshover;
                    break;
                case ButtonType.shopper:
                    this.Image = Resources.i_shopperhover;
                    break;
                case ButtonType.batchImport:
                    this.Image = Resources.i_batchImporthover;
                    break;
                case ButtonType.back:
                    this.Image = Resources.i_backhover;
                    break;
                case ButtonType.confirm:
                    this.Image = Resources.i_confirmhover;
                    break;
                case ButtonType.fuzhset:
                    this.Image = Resources.i_fuzhsethover;
                    break;
                case ButtonType.gyshset:
                    this.Image = Resources.i_gyshsethover;
                    break;
                case ButtonType.reject:
                    this.Image = Resources.i_rejecthover;
                    break;
                case ButtonType.explain:
                    this.Image = Resources.i_explainhover;
                    break;
                case ButtonType.refresh:
                    this.Image = Resources.i_refreshhover;
                    break;
                case ButtonType.key:
                    this.Image = Resources.i_keyhover;
                    break;
                case ButtonType.vieworiginal:
                    this.Image = Resources.i_vieworiginalhover;
                    break;
                case ButtonType.cwlog:
                    this.Image = Resources.i_cwloghover;
                    break;
                case ButtonType.gcposs:
                    this.Image = Resources.i_gcposshover;
                    break;
                case ButtonType.payfailure:
                    this.Image = Resources.i_payfailurehover;
                    break;
                case ButtonType.failureWaybill:
                    this.Image = Resources.i_failureWaybillhover;
                    break;
                case ButtonType.bankAudit:
                    this.Image = Resources.i_bankAudithover;
                    break;
                case ButtonType.hthost:
                    this.Image = Resources.i_hthosthover;
                    break;
                case ButtonType.batchChangeDot:
                    this.Image = Resources.i_batchChangeDothover;
                    break;
                case ButtonType.batchChangeLine:
                    this.Image = Resources.i_batchChangeLinehover;
                    break;
                case ButtonType.sendMessage:
                    this.Image = Resources.i_sendMessagehover;
                    break;
                case ButtonType.selfMentionSign:
                    this.Image = Resources.i_selfMentionSignhover;
                    break;
                case ButtonType.transferLibrary:
                    this.Image = Resources.i_transferLibraryhover;
                    break;
                case ButtonType.sorting:
                    this.Image = Resources.i_sortinghover;
                    break;
                case ButtonType.ferryLibrary:
                    this.Image = Resources.i_ferryLibraryhover;
                    break;
                case ButtonType.deleteRow:
                    this.Image = Resources.i_deleteRowhover;
                    break;
                case ButtonType.confirmedLibrary:
                    this.Image = Resources.i_confirmedLibraryhover;
                    break;
                case ButtonType.cancelRestTime:
                    this.Image = Resources.i_cancelRestTimehover;
                    break;
                case ButtonType.workingHours:
                    this.Image = Resources.i_workingHourshover;
                    break;
                case ButtonType.restTime:
                    this.Image = Resources.i_restTimehover;
                    break;
                case ButtonType.freightPaid:
                    this.Image = Resources.i_freightPaidhover;
                    break;
                case ButtonType.abnormalStorage:
                    this.Image = Resources.i_abnormalStoragehover;
                    break;
                // This hover resource ends in Hover with a capital H, unlike the lowercase hover
                // suffix used by most cases above.
                case ButtonType.readMembershipCard:
                    this.Image = Resources.i_readMembershipCardHover;
                    break;
                // No i_ prefix here either, matching the normal validateMonthly resource, and the
                // suffix is a capitalised Hover.
                case ButtonType.validateMonthly:
                    this.Image = Resources.validateMonthlyHover;
                    break;
            }
        }

        /// <summary>
        /// This override only forwards to the base class. Enabling or disabling the button leaves
        /// Image unchanged, so it keeps whichever normal or hover bitmap was last assigned.
        /// </summary>
        protected override void OnEnabledChanged(EventArgs e)
        {
            base.OnEnabledChanged(e);
        }

        #region 清理所有正在使用的资源。
        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing) {
            // components is created in InitializeComponent, so it is normally non-null here. It is
            // disposed only on the explicit disposing path, not when disposing is false.
            if (disposing && (components != null)) {
                components.Dispose();
            }
            // Base disposal runs in every case and releases the PictureBox's own resources after
            // the container.
            base.Dispose(disposing);
        }
        #endregion

        #region 组件设计器生成的代码区域

        /// <summary>
        /// Container created by InitializeComponent and released in Dispose. Nothing in this class
        /// adds components to it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.Size = new System.Drawing.Size(55, 55);
            this.MaximumSize = new System.Drawing.Size(55, 55);
            this.MinimumSize = new System.Drawing.Size(55, 55);
        }
        #endregion
    }
}
