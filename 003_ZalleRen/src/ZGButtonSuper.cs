/*
 * Provides a fixed-size picture button whose look comes from an enum value. Assigning ButtonType
 * stores the value and shows the matching normal bitmap from the project resources. Moving the
 * mouse over the control swaps in the hover bitmap for that type, and leaving restores the normal
 * one, so all three switches must cover the same members. A click first hides every open
 * FrmShowGrid or FrmShowGridForMulti popup, clearing combo text that has no selected row. Only
 * then is Click raised, optionally behind a confirmation prompt controlled by ComfirmEnabel and
 * ConfirmText.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace ZalleRen
{
    /// <summary>
    /// PictureBox subclass used as a button. The enum stored in _ButtonType is the only input the
    /// three image switches read. For each listed member, the setter and OnMouseLeave assign the
    /// same normal resource, and OnMouseMove assigns its hover counterpart. Adding a member
    /// therefore needs a case in each of the three switches; a member left out of any switch keeps
    /// whatever picture was last assigned.
    /// </summary>
    public class ZGButtonSuper : PictureBox
    {
        /// <summary>
        /// Backing field for ButtonType. The setter writes it, and OnMouseMove and OnMouseLeave
        /// read it through the property. Until ButtonType is assigned it holds the enum's default
        /// value, but no image has been set, because only the setter runs the first switch.
        /// </summary>
        private BaseHelper.ButtonType _ButtonType;
        /// <summary>
        /// When true, OnClick raises Click only if ClientHelper.ShowConfirm returns true for
        /// ConfirmText. Defaults to false, so plain clicks go straight through.
        /// </summary>
        private bool _ComfirmEnabel;
        /// <summary>
        /// Prompt text handed to ClientHelper.ShowConfirm. It has no initializer and stays null
        /// until assigned. It is read only when ComfirmEnabel is true.
        /// </summary>
        private string _ConfirmText;
        /// <summary>
        /// Component container created in InitializeComponent and disposed in Dispose(bool). No
        /// other member in this class adds anything to it.
        /// </summary>
        private IContainer components;
        /// <summary>
        /// Runs InitializeComponent to fix the size at 100 by 30 and set the hand cursor. It
        /// assigns no image, so the control stays blank until ButtonType is set by code or by
        /// designer-generated initialization.
        /// </summary>
        public ZGButtonSuper()
        {
            // Must run before anything else touches the control, because it creates the components
            // container that Dispose later releases.
            this.InitializeComponent();
        }
        /// <summary>
        /// DefaultValue tells the designer which value counts as unchanged. Description is the text
        /// shown for the property in the property grid.
        /// </summary>
        [DefaultValue(0), Description("按钮类型,详细类型列表参见文档")]
        public BaseHelper.ButtonType ButtonType
        {
            // Returns only the stored enum; it does not inspect base.Image, so the reported type
            // can disagree with the picture if Image was set directly.
            get
            {
                return this._ButtonType;
            }
            // Setting a value, even the current one, always reassigns the normal image for listed
            // members. For example, setting it again while hovered drops the hover picture until
            // the next mouse move.
            set
            {
                // Stored before the switch, so the getter and both mouse handlers see the new type
                // even when no case below matches.
                this._ButtonType = value;
                // Maps the type to its normal bitmap. There is no default branch, so a value with
                // no case leaves base.Image exactly as it was.
                switch (value)
                {
                    // Cases appear in the same order here, in OnMouseMove and in OnMouseLeave.
                    // Keeping that order lets a maintainer check, row by row, that each member has
                    // a normal image, a hover image and the same normal image again on leave.
                    case BaseHelper.ButtonType.addclasses:
                        {
                            base.Image = Properties.Resources.addclasses;
                            // Returning ends the setter at once. Any statement added after the
                            // switch would never run for a matched type and would run only for
                            // unlisted ones.
                            return;
                        }
                    case BaseHelper.ButtonType.addrepairfactory:
                        {
                            base.Image = Properties.Resources.addrepairfactory;
                            return;
                        }
                    case BaseHelper.ButtonType.applyuser:
                        {
                            base.Image = Properties.Resources.applyuser;
                            return;
                        }
                    case BaseHelper.ButtonType.approvaldone:
                        {
                            base.Image = Properties.Resources.approvaldone;
                            return;
                        }
                    case BaseHelper.ButtonType.allnotice:
                        {
                            base.Image = Properties.Resources.allnotice;
                            return;
                        }
                    // cancel, cancelout and cancelstorage are separate members with separate
                    // resource pairs. Changing one picture does not affect the others.
                    case BaseHelper.ButtonType.cancel:
                        {
                            base.Image = Properties.Resources.cancel;
                            return;
                        }
                    case BaseHelper.ButtonType.cancelout:
                        {
                            base.Image = Properties.Resources.cancelout;
                            return;
                        }
                    case BaseHelper.ButtonType.cancelstorage:
                        {
                            base.Image = Properties.Resources.cancelstorage;
                            return;
                        }
                    case BaseHelper.ButtonType.clean:
                        {
                            base.Image = Properties.Resources.clean;
                            return;
                        }
                    // This only chooses the confirm picture. Whether a click actually asks for
                    // confirmation is decided by ComfirmEnabel, independent of the button type.
                    case BaseHelper.ButtonType.confirm:
                        {
                            base.Image = Properties.Resources.confirm;
                            return;
                        }
                    case BaseHelper.ButtonType.delete:
                        {
                            base.Image = Properties.Resources.delete;
                            return;
                        }
                    case BaseHelper.ButtonType.deleteclasses:
                        {
                            base.Image = Properties.Resources.deleteclasses;
                            return;
                        }
                    case BaseHelper.ButtonType.deleterepairfactory:
                        {
                            base.Image = Properties.Resources.deleterepairfactory;
                            return;
                        }
                    // empty is an ordinary member with its own resource and an emptyhover
                    // counterpart. It is not a way to clear Image; assigning it still sets a
                    // bitmap.
                    case BaseHelper.ButtonType.empty:
                        {
                            base.Image = Properties.Resources.empty;
                            return;
                        }
                    case BaseHelper.ButtonType.extract:
                        {
                            base.Image = Properties.Resources.extract;
                            return;
                        }
                    case BaseHelper.ButtonType.modifyclasses:
                        {
                            base.Image = Properties.Resources.modifyclasses;
                            return;
                        }
                    case BaseHelper.ButtonType.movedown:
                        {
                            base.Image = Properties.Resources.movedown;
                            return;
                        }
                    case BaseHelper.ButtonType.moveup:
                        {
                            base.Image = Properties.Resources.moveup;
                            return;
                        }
                    case BaseHelper.ButtonType.newrepairfactory:
                        {
                            base.Image = Properties.Resources.newrepairfactory;
                            return;
                        }
                    // The resource name here is _out with a leading underscore, not the member
                    // name. The matching hover resource in OnMouseMove is outhover, without an
                    // underscore.
                    case BaseHelper.ButtonType.Out:
                        {
                            base.Image = Properties.Resources._out;
                            return;
                        }
                    case BaseHelper.ButtonType.pandianwancheng:
                        {
                            base.Image = Properties.Resources.pandianwancheng;
                            return;
                        }
                    case BaseHelper.ButtonType.preserve:
                        {
                            base.Image = Properties.Resources.preserve;
                            return;
                        }
                    case BaseHelper.ButtonType.query:
                        {
                            base.Image = Properties.Resources.query;
                            return;
                        }
                    case BaseHelper.ButtonType.resetpassword:
                        {
                            base.Image = Properties.Resources.resetpassword;
                            return;
                        }
                    // Like Out, this member maps to an underscored resource, _return. Its hover
                    // resource is returnhover.
                    case BaseHelper.ButtonType.Return:
                        {
                            base.Image = Properties.Resources._return;
                            return;
                        }
                    case BaseHelper.ButtonType.storage:
                        {
                            base.Image = Properties.Resources.storage;
                            return;
                        }
                    case BaseHelper.ButtonType.upload:
                        {
                            base.Image = Properties.Resources.upload;
                            return;
                        }
                    case BaseHelper.ButtonType.waibaozhongzhuan:
                        {
                            base.Image = Properties.Resources.waibaozhongzhuan;
                            return;
                        }
                    case BaseHelper.ButtonType.wangdianzhongzhuan:
                        {
                            base.Image = Properties.Resources.wangdianzhongzhuan;
                            return;
                        }
                    case BaseHelper.ButtonType.checkcomplete:
                        {
                            base.Image = Properties.Resources.checkcomplete;
                            return;
                        }
                    case BaseHelper.ButtonType.dottransfer:
                        {
                            base.Image = Properties.Resources.dottransfer;
                            return;
                        }
                    case BaseHelper.ButtonType.outsourcetransfer:
                        {
                            base.Image = Properties.Resources.outsourcetransfer;
                            return;
                        }
                    case BaseHelper.ButtonType.release:
                        {
                            base.Image = Properties.Resources.release;
                            return;
                        }
                    case BaseHelper.ButtonType.selectfiles:
                        {
                            base.Image = Properties.Resources.selectfiles;
                            return;
                        }
                    case BaseHelper.ButtonType.exportclientfiles:
                        {
                            base.Image = Properties.Resources.exportclientfiles;
                            return;
                        }
                    case BaseHelper.ButtonType.startupdating:
                        {
                            base.Image = Properties.Resources.startupdating;
                            return;
                        }
                    // close only sets the picture. Clicking it runs whatever Click handlers the
                    // owner attached, exactly as for every other type, after the popup hiding in
                    // OnClick.
                    case BaseHelper.ButtonType.close:
                        {
                            base.Image = Properties.Resources.close;
                            return;
                        }
                    case BaseHelper.ButtonType.savedraft:
                        {
                            base.Image = Properties.Resources.savedraft;
                            return;
                        }
                    case BaseHelper.ButtonType.onone:
                        {
                            base.Image = Properties.Resources.onone;
                            return;
                        }
                    case BaseHelper.ButtonType.next:
                        {
                            base.Image = Properties.Resources.next;
                            return;
                        }
                    case BaseHelper.ButtonType.onphoto:
                        {
                            base.Image = Properties.Resources.onphoto;
                            return;
                        }
                    case BaseHelper.ButtonType.nextphoto:
                        {
                            base.Image = Properties.Resources.nextphoto;
                            return;
                        }
                    case BaseHelper.ButtonType.pictureManage:
                        {
                            base.Image = Properties.Resources.pictureManage;
                            return;
                        }
                    // add is separate from addclasses, addrepairfactory, addguest and addStorePer;
                    // each of those has its own case and resource pair.
                    case BaseHelper.ButtonType.add:
                        {
                            base.Image = Properties.Resources.add;
                            return;
                        }
                    case BaseHelper.ButtonType.more:
                        {
                            base.Image = Properties.Resources.more;
                            return;
                        }
                    case BaseHelper.ButtonType.modifyrepairfactory:
                        {
                            base.Image = Properties.Resources.modifyrepairfactory;
                            return;
                        }
                    // copy only sets the image; the control does no copying itself, and the action
                    // lives entirely in the owner's Click handler.
                    case BaseHelper.ButtonType.copy:
                        {
                            base.Image = Properties.Resources.copy;
                            return;
                        }
                    case BaseHelper.ButtonType.checkAll:
                        {
                            base.Image = Properties.Resources.checkAll;
                            return;
                        }
                    case BaseHelper.ButtonType.clearAll:
                        {
                            base.Image = Properties.Resources.clearAll;
                            return;
                        }
                    case BaseHelper.ButtonType.addStorePer:
                        {
                            base.Image = Properties.Resources.addStorePer;
                            return;
                        }
                    case BaseHelper.ButtonType.startImport:
                        {
                            base.Image = Properties.Resources.startImport;
                            return;
                        }
                    case BaseHelper.ButtonType.reset:
                        {
                            base.Image = Properties.Resources.reset;
                            return;
                        }
                    // abnormalstorage and normalstorage each map to their own normal and hover
                    // resources; neither shares a bitmap with storage.
                    case BaseHelper.ButtonType.abnormalstorage:
                        {
                            base.Image = Properties.Resources.abnormalstorage;
                            return;
                        }
                    case BaseHelper.ButtonType.normalstorage:
                        {
                            base.Image = Properties.Resources.normalstorage;
                            return;
                        }
                    case BaseHelper.ButtonType.waybillExtraction:
                        {
                            base.Image = Properties.Resources.waybillExtraction;
                            return;
                        }
                    case BaseHelper.ButtonType.cancelExtract:
                        {
                            base.Image = Properties.Resources.cancelExtract;
                            return;
                        }
                    // The member is spelled goset, but the resource is goSet with a capital S. The
                    // hover resource is goSethover, and OnMouseLeave restores goSet.
                    case BaseHelper.ButtonType.goset:
                        {
                            base.Image = Properties.Resources.goSet;
                            return;
                        }
                    case BaseHelper.ButtonType.cancelPayment:
                        {
                            base.Image = Properties.Resources.cancelPayment;
                            return;
                        }
                    case BaseHelper.ButtonType.completePayment:
                        {
                            base.Image = Properties.Resources.completePayment;
                            return;
                        }
                    case BaseHelper.ButtonType.payandsign:
                        {
                            base.Image = Properties.Resources.payandsign;
                            return;
                        }
                    case BaseHelper.ButtonType.gopay:
                        {
                            base.Image = Properties.Resources.gopay;
                            return;
                        }
                    case BaseHelper.ButtonType.addguest:
                        {
                            base.Image = Properties.Resources.addguest;
                            return;
                        }
                    case BaseHelper.ButtonType.deleteguest:
                        {
                            base.Image = Properties.Resources.deleteguest;
                            return;
                        }
                    case BaseHelper.ButtonType.newguest:
                        {
                            base.Image = Properties.Resources.newguest;
                            return;
                        }
                    // save, savedraft and saveaudit are distinct members with distinct resources;
                    // picking the wrong one changes only the picture, never the click behaviour.
                    case BaseHelper.ButtonType.save:
                        {
                            base.Image = Properties.Resources.save;
                            return;
                        }
                    case BaseHelper.ButtonType.saveaudit:
                        {
                            base.Image = Properties.Resources.saveaudit;
                            return;
                        }
                    case BaseHelper.ButtonType.nextstep:
                        {
                            base.Image = Properties.Resources.nextstep;
                            return;
                        }
                    case BaseHelper.ButtonType.prestep:
                        {
                            base.Image = Properties.Resources.prestep;
                            return;
                        }
                    // The normal resource is query_ex, but its hover counterpart puts the suffix
                    // last, queryhover_ex, rather than query_exhover.
                    case BaseHelper.ButtonType.query_ex:
                        {
                            base.Image = Properties.Resources.query_ex;
                            return;
                        }
                    case BaseHelper.ButtonType.resolved:
                        {
                            base.Image = Properties.Resources.resolved;
                            return;
                        }
                    case BaseHelper.ButtonType.unresolved:
                        {
                            base.Image = Properties.Resources.unresolved;
                            return;
                        }
                    case BaseHelper.ButtonType.yanzhengwuliuquan:
                        {
                            base.Image = Properties.Resources.yanzhengwuliuquan;
                            return;
                        }
                    case BaseHelper.ButtonType.updatelinkman:
                        {
                            base.Image = Properties.Resources.updatelinkman;
                            return;
                        }
                    case BaseHelper.ButtonType.export:
                        {
                            base.Image = Properties.Resources.export;
                            return;
                        }
                    // The member name and the resource name differ: createWaybill uses resource
                    // kaidan here and in OnMouseLeave, and kaidanhover on hover.
                    case BaseHelper.ButtonType.createWaybill:
                        {
                            base.Image = Properties.Resources.kaidan;
                            return;
                        }
                    // pricingWaybill uses resource huajia here and in OnMouseLeave, and
                    // huajiahover on hover, so a search for the member name will not find its
                    // bitmaps.
                    case BaseHelper.ButtonType.pricingWaybill:
                        {
                            base.Image = Properties.Resources.huajia;
                            return;
                        }
                    // confirm2 maps to resource confirm__2_. Its hover counterpart places hover
                    // before the suffix: confirmhover__2_.
                    case BaseHelper.ButtonType.confirm2:
                        {
                            base.Image = Properties.Resources.confirm__2_;
                            return;
                        }
                    // The normal resource matches the member name. Only the hover resource differs
                    // in case: validateMonthlyHover, with a capital H.
                    case BaseHelper.ButtonType.validateMonthly:
                        {
                            base.Image = Properties.Resources.validateMonthly;
                            return;
                        }
                    // This block is indented differently from its neighbours, but it behaves like
                    // every other case: it assigns the bitmap and returns.
                    case BaseHelper.ButtonType.balancepay:
                    {
                        base.Image = Properties.Resources.balancepay;
                            return;
                        }
                    case BaseHelper.ButtonType.changepaytype:
                        {
                            base.Image = Properties.Resources.changepaytype;
                            return;
                        }
                    case BaseHelper.ButtonType.pay:
                        {
                            base.Image = Properties.Resources.pay;
                            return;
                        }
                    case BaseHelper.ButtonType.updateandpay:
                        {
                            base.Image = Properties.Resources.updateandpay;
                            return;
                        }
                    case BaseHelper.ButtonType.paysign:
                        {
                            base.Image = Properties.Resources.paysign;
                            return;
                        }
                    // Members named in Chinese map to resources with the identical name. The hover
                    // resource appends the Latin word hover, for example 寄方余额付hover.
                    case BaseHelper.ButtonType.寄方余额付:
                    {
                            base.Image = Properties.Resources.寄方余额付;
                            return;
                        }
                    case BaseHelper.ButtonType.扫码付:
                        {
                            base.Image = Properties.Resources.扫码付;
                            return;
                        }
                    // Last case of the setter. Past it there is no default, so an enum member
                    // added without a case leaves the previous picture in place.
                    case BaseHelper.ButtonType.余额付:
                        {
                            base.Image = Properties.Resources.余额付;
                            return;
                        }
                }
            }
        }
        /// <summary>
        /// DefaultValue(false) marks false as the unchanged designer value. The property is a plain
        /// pass-through to _ComfirmEnabel with no side effects.
        /// </summary>
        [DefaultValue(false)]
        public bool ComfirmEnabel
        {
            // Read by OnClick on every click, so toggling it takes effect on the next click
            // without re-creating the control.
            get
            {
                return this._ComfirmEnabel;
            }
            // Setting it changes no image and no event wiring; it only switches OnClick between
            // the direct path and the confirmation path.
            set
            {
                this._ComfirmEnabel = value;
            }
        }
        /// <summary>
        /// Prompt text for the confirmation path in OnClick. It carries no DefaultValue attribute,
        /// and nothing here checks it for null or empty before it is passed on.
        /// </summary>
        public string ConfirmText
        {
            get
            {
                return this._ConfirmText;
            }
            // Stored as given; assigning has no effect unless ComfirmEnabel is also true at click
            // time.
            set
            {
                this._ConfirmText = value;
            }
        }
        /// <summary>
        /// Shows the hover bitmap for the current ButtonType, then forwards the event. Windows
        /// Forms raises MouseMove repeatedly while the pointer moves over the control, so the same
        /// hover image is reassigned on each move. Because MouseEnter is not overridden, the swap
        /// first happens on the first move inside the control rather than on entry.
        /// </summary>
        protected override void OnMouseMove(MouseEventArgs e)
        {
            // Switches on the stored ButtonType, not on the current Image. An image assigned
            // directly to Image is therefore replaced on the next mouse move for any listed type.
            switch (this.ButtonType)
            {
                // Each case assigns the hover resource, normally the normal name with hover
                // appended, and breaks rather than returning, so base.OnMouseMove below still runs
                // and MouseMove subscribers are notified.
                case BaseHelper.ButtonType.addclasses:
                    {
                        base.Image = Properties.Resources.addclasseshover;
                        break;
                    }
                case BaseHelper.ButtonType.addrepairfactory:
                    {
                        base.Image = Properties.Resources.addrepairfactoryhover;
                        break;
                    }
                case BaseHelper.ButtonType.applyuser:
                    {
                        base.Image = Properties.Resources.applyuserhover;
                        break;
                    }
                case BaseHelper.ButtonType.approvaldone:
                    {
                        base.Image = Properties.Resources.approvaldonehover;
                        break;
                    }
                case BaseHelper.ButtonType.allnotice:
                    {
                        base.Image = Properties.Resources.allnoticehover;
                        break;
                    }
                case BaseHelper.ButtonType.cancel:
                    {
                        base.Image = Properties.Resources.cancelhover;
                        break;
                    }
                case BaseHelper.ButtonType.cancelout:
                    {
                        base.Image = Properties.Resources.cancelouthover;
                        break;
                    }
                case BaseHelper.ButtonType.cancelstorage:
                    {
                        base.Image = Properties.Resources.cancelstoragehover;
                        break;
                    }
                case BaseHelper.ButtonType.clean:
                    {
                        base.Image = Properties.Resources.cleanhover;
                        break;
                    }
                // Hover picture only. It does not mean a confirmation will follow; that depends on
                // ComfirmEnabel.
                case BaseHelper.ButtonType.confirm:
                    {
                        base.Image = Properties.Resources.confirmhover;
                        break;
                    }
                case BaseHelper.ButtonType.delete:
                    {
                        base.Image = Properties.Resources.deletehover;
                        break;
                    }
                case BaseHelper.ButtonType.deleteclasses:
                    {
                        base.Image = Properties.Resources.deleteclasseshover;
                        break;
                    }
                case BaseHelper.ButtonType.deleterepairfactory:
                    {
                        base.Image = Properties.Resources.deleterepairfactoryhover;
                        break;
                    }
                case BaseHelper.ButtonType.empty:
                    {
                        base.Image = Properties.Resources.emptyhover;
                        break;
                    }
                case BaseHelper.ButtonType.extract:
                    {
                        base.Image = Properties.Resources.extracthover;
                        break;
                    }
                case BaseHelper.ButtonType.modifyclasses:
                    {
                        base.Image = Properties.Resources.modifyclasseshover;
                        break;
                    }
                case BaseHelper.ButtonType.movedown:
                    {
                        base.Image = Properties.Resources.movedownhover;
                        break;
                    }
                case BaseHelper.ButtonType.moveup:
                    {
                        base.Image = Properties.Resources.moveuphover;
                        break;
                    }
                case BaseHelper.ButtonType.newrepairfactory:
                    {
                        base.Image = Properties.Resources.newrepairfactoryhover;
                        break;
                    }
                // Hover resource outhover, with no leading underscore, while the normal resource
                // set by the setter and OnMouseLeave is _out.
                case BaseHelper.ButtonType.Out:
                    {
                        base.Image = Properties.Resources.outhover;
                        break;
                    }
                case BaseHelper.ButtonType.pandianwancheng:
                    {
                        base.Image = Properties.Resources.pandianwanchenghover;
                        break;
                    }
                case BaseHelper.ButtonType.preserve:
                    {
                        base.Image = Properties.Resources.preservehover;
                        break;
                    }
                case BaseHelper.ButtonType.query:
                    {
                        base.Image = Properties.Resources.queryhover;
                        break;
                    }
                case BaseHelper.ButtonType.resetpassword:
                    {
                        base.Image = Properties.Resources.resetpasswordhover;
                        break;
                    }
                // Hover resource returnhover, without the underscore used by the normal resource
                // _return.
                case BaseHelper.ButtonType.Return:
                    {
                        base.Image = Properties.Resources.returnhover;
                        break;
                    }
                case BaseHelper.ButtonType.storage:
                    {
                        base.Image = Properties.Resources.storagehover;
                        break;
                    }
                case BaseHelper.ButtonType.upload:
                    {
                        base.Image = Properties.Resources.uploadhover;
                        break;
                    }
                case BaseHelper.ButtonType.waibaozhongzhuan:
                    {
                        base.Image = Properties.Resources.waibaozhongzhuanhover;
                        break;
                    }
                case BaseHelper.ButtonType.wangdianzhongzhuan:
                    {
                        base.Image = Properties.Resources.wangdianzhongzhuanhover;
                        break;
                    }
                case BaseHelper.ButtonType.checkcomplete:
                    {
                        base.Image = Properties.Resources.checkcompletehover;
                        break;
                    }
                case BaseHelper.ButtonType.dottransfer:
                    {
                        base.Image = Properties.Resources.dottransferhover;
                        break;
                    }
                case BaseHelper.ButtonType.outsourcetransfer:
                    {
                        base.Image = Properties.Resources.outsourcetransferhover;
                        break;
                    }
                case BaseHelper.ButtonType.release:
                    {
                        base.Image = Properties.Resources.releasehover;
                        break;
                    }
                case BaseHelper.ButtonType.selectfiles:
                    {
                        base.Image = Properties.Resources.selectfileshover;
                        break;
                    }
                case BaseHelper.ButtonType.exportclientfiles:
                    {
                        base.Image = Properties.Resources.exportclientfileshover;
                        break;
                    }
                case BaseHelper.ButtonType.startupdating:
                    {
                        base.Image = Properties.Resources.startupdatinghover;
                        break;
                    }
                case BaseHelper.ButtonType.close:
                    {
                        base.Image = Properties.Resources.closehover;
                        break;
                    }
                case BaseHelper.ButtonType.savedraft:
                    {
                        base.Image = Properties.Resources.savedrafthover;
                        break;
                    }
                case BaseHelper.ButtonType.onone:
                    {
                        base.Image = Properties.Resources.ononehover;
                        break;
                    }
                case BaseHelper.ButtonType.next:
                    {
                        base.Image = Properties.Resources.nexthover;
                        break;
                    }
                case BaseHelper.ButtonType.onphoto:
                    {
                        base.Image = Properties.Resources.onphotohover;
                        break;
                    }
                case BaseHelper.ButtonType.nextphoto:
                    {
                        base.Image = Properties.Resources.nextphotohover;
                        break;
                    }
                case BaseHelper.ButtonType.pictureManage:
                    {
                        base.Image = Properties.Resources.pictureManagehover;
                        break;
                    }
                // add's hover image is addhover. The longer add members each have their own hover
                // resource and do not fall back to this one.
                case BaseHelper.ButtonType.add:
                    {
                        base.Image = Properties.Resources.addhover;
                        break;
                    }
                case BaseHelper.ButtonType.more:
                    {
                        base.Image = Properties.Resources.morehover;
                        break;
                    }
                case BaseHelper.ButtonType.modifyrepairfactory:
                    {
                        base.Image = Properties.Resources.modifyrepairfactoryhover;
                        break;
                    }
                case BaseHelper.ButtonType.copy:
                    {
                        base.Image = Properties.Resources.copyhover;
                        break;
                    }
                case BaseHelper.ButtonType.checkAll:
                    {
                        base.Image = Properties.Resources.checkAllhover;
                        break;
                    }
                case BaseHelper.ButtonType.clearAll:
                    {
                        base.Image = Properties.Resources.clearAllhover;
                        break;
                    }
                case BaseHelper.ButtonType.addStorePer:
                    {
                        base.Image = Properties.Resources.addStorePerhover;
                        break;
                    }
                case BaseHelper.ButtonType.startImport:
                    {
                        base.Image = Properties.Resources.startImporthover;
                        break;
                    }
                case BaseHelper.ButtonType.reset:
                    {
                        base.Image = Properties.Resources.resethover;
                        break;
                    }
                case BaseHelper.ButtonType.abnormalstorage:
                    {
                        base.Image = Properties.Resources.abnormalstoragehover;
                        break;
                    }
                case BaseHelper.ButtonType.normalstorage:
                    {
                        base.Image = Properties.Resources.normalstoragehover;
                        break;
                    }
                case BaseHelper.ButtonType.waybillExtraction:
                    {
                        base.Image = Properties.Resources.waybillExtractionhover;
                        break;
                    }
                case BaseHelper.ButtonType.cancelExtract:
                    {
                        base.Image = Properties.Resources.cancelExtracthover;
                        break;
                    }
                // Keeps the capital S of the normal resource goSet: the hover resource is
                // goSethover, not gosethover.
                case BaseHelper.ButtonType.goset:
                    {
                        base.Image = Properties.Resources.goSethover;
                        break;
                    }
                case BaseHelper.ButtonType.cancelPayment:
                    {
                        base.Image = Properties.Resources.cancelPaymenthover;
                        break;
                    }
                case BaseHelper.ButtonType.completePayment:
                    {
                        base.Image = Properties.Resources.completePaymenthover;
                        break;
                    }
                case BaseHelper.ButtonType.payandsign:
                    {
                        base.Image = Properties.Resources.payandsignhover;
                        break;
                    }
                case BaseHelper.ButtonType.gopay:
                    {
                        base.Image = Properties.Resources.gopayhover;
                        break;
                    }
                case BaseHelper.ButtonType.addguest:
                    {
                        base.Image = Properties.Resources.addguesthover;
                        break;
                    }
                case BaseHelper.ButtonType.deleteguest:
                    {
                        base.Image = Properties.Resources.deleteguesthover;
                        break;
                    }
                case BaseHelper.ButtonType.newguest:
                    {
                        base.Image = Properties.Resources.newguesthover;
                        break;
                    }
                case BaseHelper.ButtonType.save:
                    {
                        base.Image = Properties.Resources.savehover;
                        break;
                    }
                case BaseHelper.ButtonType.saveaudit:
                    {
                        base.Image = Properties.Resources.saveaudithover;
                        break;
                    }
                case BaseHelper.ButtonType.nextstep:
                    {
                        base.Image = Properties.Resources.nextstephover;
                        break;
                    }
                case BaseHelper.ButtonType.prestep:
                    {
                        base.Image = Properties.Resources.prestephover;
                        break;
                    }
                // The suffix moves to the end here, queryhover_ex, while the normal resource
                // elsewhere is query_ex.
                case BaseHelper.ButtonType.query_ex:
                    {
                        base.Image = Properties.Resources.queryhover_ex;
                        break;
                    }
                case BaseHelper.ButtonType.resolved:
                    {
                        base.Image = Properties.Resources.resolvedhover;
                        break;
                    }
                case BaseHelper.ButtonType.unresolved:
                    {
                        base.Image = Properties.Resources.unresolvedhover;
                        break;
                    }
                case BaseHelper.ButtonType.yanzhengwuliuquan:
                    {
                        base.Image = Properties.Resources.yanzhengwuliuquanhover;
                        break;
                    }
                case BaseHelper.ButtonType.updatelinkman:
                    {
                        base.Image = Properties.Resources.updatelinkmanhover;
                        break;
                    }
                case BaseHelper.ButtonType.export:
                    {
                        base.Image = Properties.Resources.exporthover;
                        break;
                    }
                // Hover counterpart of kaidan, the resource that createWaybill uses for its normal
                // picture.
                case BaseHelper.ButtonType.createWaybill:
                    {
                        base.Image = Properties.Resources.kaidanhover;
                        break;
                    }
                // Hover counterpart of huajia, the normal picture for pricingWaybill.
                case BaseHelper.ButtonType.pricingWaybill:
                    {
                        base.Image = Properties.Resources.huajiahover;
                        break;
                    }
                // hover is inserted before the suffix: confirmhover__2_ pairs with the normal
                // resource confirm__2_.
                case BaseHelper.ButtonType.confirm2:
                    {
                        base.Image = Properties.Resources.confirmhover__2_;
                        break;
                    }
                // The only hover resource here spelled with a capital H, validateMonthlyHover.
                // Renaming the resource to match the others requires changing this line.
                case BaseHelper.ButtonType.validateMonthly:
                    {
                        base.Image = Properties.Resources.validateMonthlyHover;
                        break;
                    }
                case BaseHelper.ButtonType.balancepay:
                    {
                        base.Image = Properties.Resources.balancepayhover;
                        break;
                    }
                case BaseHelper.ButtonType.changepaytype:
                    {
                        base.Image = Properties.Resources.changepaytypehover;
                        break;
                    }
                case BaseHelper.ButtonType.pay:
                    {
                        base.Image = Properties.Resources.payhover;
                        break;
                    }
                case BaseHelper.ButtonType.updateandpay:
                    {
                        base.Image = Properties.Resources.updateandpayhover;
                        break;
                    }
                case BaseHelper.ButtonType.paysign:
                    {
                        base.Image = Properties.Resources.paysignhover;
                        break;
                    }
                // Chinese-named members append the Latin word hover to the same Chinese resource
                // name.
                case BaseHelper.ButtonType.寄方余额付:
                    {
                        base.Image = Properties.Resources.寄方余额付hover;
                        break;
                    }
                case BaseHelper.ButtonType.扫码付:
                    {
                        base.Image = Properties.Resources.扫码付hover;
                        break;
                    }
                // Last case. An unlisted ButtonType skips the switch entirely and keeps its
                // current picture while hovered.
                case BaseHelper.ButtonType.余额付:
                    {
                        base.Image = Properties.Resources.余额付hover;
                        break;
                    }
            }
            // Called after the image swap, for every type, so MouseMove handlers run even when no
            // case matched.
            base.OnMouseMove(e);
        }
        /// <summary>
        /// Restores the normal bitmap for the current ButtonType when the pointer leaves, undoing
        /// OnMouseMove. Each case here must name the same resource as the matching case in the
        /// ButtonType setter. Otherwise the button would look different after a hover than it did
        /// right after ButtonType was assigned.
        /// </summary>
        protected override void OnMouseLeave(EventArgs e)
        {
            // Like OnMouseMove, this reads only the stored type; a picture set directly on Image
            // is overwritten on leave for any listed type.
            switch (this.ButtonType)
            {
                // Each case mirrors the setter's assignment but uses break instead of return, so
                // base.OnMouseLeave is still called below.
                case BaseHelper.ButtonType.addclasses:
                    {
                        base.Image = Properties.Resources.addclasses;
                        break;
                    }
                case BaseHelper.ButtonType.addrepairfactory:
                    {
                        base.Image = Properties.Resources.addrepairfactory;
                        break;
                    }
                case BaseHelper.ButtonType.applyuser:
                    {
                        base.Image = Properties.Resources.applyuser;
                        break;
                    }
                case BaseHelper.ButtonType.approvaldone:
                    {
                        base.Image = Properties.Resources.approvaldone;
                        break;
                    }
                case BaseHelper.ButtonType.allnotice:
                    {
                        base.Image = Properties.Resources.allnotice;
                        break;
                    }
                case BaseHelper.ButtonType.cancel:
                    {
                        base.Image = Properties.Resources.cancel;
                        break;
                    }
                case BaseHelper.ButtonType.cancelout:
                    {
                        base.Image = Properties.Resources.cancelout;
                        break;
                    }
                case BaseHelper.ButtonType.cancelstorage:
                    {
                        base.Image = Properties.Resources.cancelstorage;
                        break;
                    }
                case BaseHelper.ButtonType.clean:
                    {
                        base.Image = Properties.Resources.clean;
                        break;
                    }
                case BaseHelper.ButtonType.confirm:
                    {
                        base.Image = Properties.Resources.confirm;
                        break;
                    }
                case BaseHelper.ButtonType.delete:
                    {
                        base.Image = Properties.Resources.delete;
                        break;
                    }
                case BaseHelper.ButtonType.deleteclasses:
                    {
                        base.Image = Properties.Resources.deleteclasses;
                        break;
                    }
                case BaseHelper.ButtonType.deleterepairfactory:
                    {
                        base.Image = Properties.Resources.deleterepairfactory;
                        break;
                    }
                case BaseHelper.ButtonType.empty:
                    {
                        base.Image = Properties.Resources.empty;
                        break;
                    }
                case BaseHelper.ButtonType.extract:
                    {
                        base.Image = Properties.Resources.extract;
                        break;
                    }
                case BaseHelper.ButtonType.modifyclasses:
                    {
                        base.Image = Properties.Resources.modifyclasses;
                        break;
                    }
                case BaseHelper.ButtonType.movedown:
                    {
                        base.Image = Properties.Resources.movedown;
                        break;
                    }
                case BaseHelper.ButtonType.moveup:
                    {
                        base.Image = Properties.Resources.moveup;
                        break;
                    }
                case BaseHelper.ButtonType.newrepairfactory:
                    {
                        base.Image = Properties.Resources.newrepairfactory;
                        break;
                    }
                // Restores _out, the same underscored resource the setter uses, not outhover's
                // spelling.
                case BaseHelper.ButtonType.Out:
                    {
                        base.Image = Properties.Resources._out;
                        break;
                    }
                case BaseHelper.ButtonType.pandianwancheng:
                    {
                        base.Image = Properties.Resources.pandianwancheng;
                        break;
                    }
                case BaseHelper.ButtonType.preserve:
                    {
                        base.Image = Properties.Resources.preserve;
                        break;
                    }
                case BaseHelper.ButtonType.query:
                    {
                        base.Image = Properties.Resources.query;
                        break;
                    }
                case BaseHelper.ButtonType.resetpassword:
                    {
                        base.Image = Properties.Resources.resetpassword;
                        break;
                    }
                // Restores _return, matching the setter, so leave and initial assignment show the
                // same picture.
                case BaseHelper.ButtonType.Return:
                    {
                        base.Image = Properties.Resources._return;
                        break;
                    }
                case BaseHelper.ButtonType.storage:
                    {
                        base.Image = Properties.Resources.storage;
                        break;
                    }
                case BaseHelper.ButtonType.upload:
                    {
                        base.Image = Properties.Resources.upload;
                        break;
                    }
                case BaseHelper.ButtonType.waibaozhongzhuan:
                    {
                        base.Image = Properties.Resources.waibaozhongzhuan;
                        break;
                    }
                case BaseHelper.ButtonType.wangdianzhongzhuan:
                    {
                        base.Image = Properties.Resources.wangdianzhongzhuan;
                        break;
                    }
                case BaseHelper.ButtonType.checkcomplete:
                    {
                        base.Image = Properties.Resources.checkcomplete;
                        break;
                    }
                case BaseHelper.ButtonType.dottransfer:
                    {
                        base.Image = Properties.Resources.dottransfer;
                        break;
                    }
                case BaseHelper.ButtonType.outsourcetransfer:
                    {
                        base.Image = Properties.Resources.outsourcetransfer;
                        break;
                    }
                case BaseHelper.ButtonType.release:
                    {
                        base.Image = Properties.Resources.release;
                        break;
                    }
                case BaseHelper.ButtonType.selectfiles:
                    {
                        base.Image = Properties.Resources.selectfiles;
                        break;
                    }
                case BaseHelper.ButtonType.exportclientfiles:
                    {
                        base.Image = Properties.Resources.exportclientfiles;
                        break;
                    }
                case BaseHelper.ButtonType.startupdating:
                    {
                        base.Image = Properties.Resources.startupdating;
                        break;
                    }
                case BaseHelper.ButtonType.close:
                    {
                        base.Image = Properties.Resources.close;
                        break;
                    }
                case BaseHelper.ButtonType.savedraft:
                    {
                        base.Image = Properties.Resources.savedraft;
                        break;
                    }
                case BaseHelper.ButtonType.onone:
                    {
                        base.Image = Properties.Resources.onone;
                        break;
                    }
                case BaseHelper.ButtonType.next:
                    {
                        base.Image = Properties.Resources.next;
                        break;
                    }
                case BaseHelper.ButtonType.onphoto:
                    {
                        base.Image = Properties.Resources.onphoto;
                        break;
                    }
                case BaseHelper.ButtonType.nextphoto:
                    {
                        base.Image = Properties.Resources.nextphoto;
                        break;
                    }
                case BaseHelper.ButtonType.pictureManage:
                    {
                        base.Image = Properties.Resources.pictureManage;
                        break;
                    }
                case BaseHelper.ButtonType.add:
                    {
                        base.Image = Properties.Resources.add;
                        break;
                    }
                case BaseHelper.ButtonType.more:
                    {
                        base.Image = Properties.Resources.more;
                        break;
                    }
                case BaseHelper.ButtonType.modifyrepairfactory:
                    {
                        base.Image = Properties.Resources.modifyrepairfactory;
                        break;
                    }
                case BaseHelper.ButtonType.copy:
                    {
                        base.Image = Properties.Resources.copy;
                        break;
                    }
                case BaseHelper.ButtonType.checkAll:
                    {
                        base.Image = Properties.Resources.checkAll;
                        break;
                    }
                case BaseHelper.ButtonType.clearAll:
                    {
                        base.Image = Properties.Resources.clearAll;
                        break;
                    }
                case BaseHelper.ButtonType.addStorePer:
                    {
                        base.Image = Properties.Resources.addStorePer;
                        break;
                    }
                case BaseHelper.ButtonType.startImport:
                    {
                        base.Image = Properties.Resources.startImport;
                        break;
                    }
                case BaseHelper.ButtonType.reset:
                    {
                        base.Image = Properties.Resources.reset;
                        break;
                    }
                case BaseHelper.ButtonType.abnormalstorage:
                    {
                        base.Image = Properties.Resources.abnormalstorage;
                        break;
                    }
                case BaseHelper.ButtonType.normalstorage:
                    {
                        base.Image = Properties.Resources.normalstorage;
                        break;
                    }
                case BaseHelper.ButtonType.waybillExtraction:
                    {
                        base.Image = Properties.Resources.waybillExtraction;
                        break;
                    }
                case BaseHelper.ButtonType.cancelExtract:
                    {
                        base.Image = Properties.Resources.cancelExtract;
                        break;
                    }
                // Restores goSet, matching the setter's capital S spelling.
                case BaseHelper.ButtonType.goset:
                    {
                        base.Image = Properties.Resources.goSet;
                        break;
                    }
                case BaseHelper.ButtonType.cancelPayment:
                    {
                        base.Image = Properties.Resources.cancelPayment;
                        break;
                    }
                case BaseHelper.ButtonType.completePayment:
                    {
                        base.Image = Properties.Resources.completePayment;
                        break;
                    }
                case BaseHelper.ButtonType.payandsign:
                    {
                        base.Image = Properties.Resources.payandsign;
                        break;
                    }
                case BaseHelper.ButtonType.gopay:
                    {
                        base.Image = Properties.Resources.gopay;
                        break;
                    }
                case BaseHelper.ButtonType.addguest:
                    {
                        base.Image = Properties.Resources.addguest;
                        break;
                    }
                case BaseHelper.ButtonType.deleteguest:
                    {
                        base.Image = Properties.Resources.deleteguest;
                        break;
                    }
                case BaseHelper.ButtonType.newguest:
                    {
                        base.Image = Properties.Resources.newguest;
                        break;
                    }
                case BaseHelper.ButtonType.save:
                    {
                        base.Image = Properties.Resources.save;
                        break;
                    }
                case BaseHelper.ButtonType.saveaudit:
                    {
                        base.Image = Properties.Resources.saveaudit;
                        break;
                    }
                case BaseHelper.ButtonType.nextstep:
                    {
                        base.Image = Properties.Resources.nextstep;
                        break;
                    }
                case BaseHelper.ButtonType.prestep:
                    {
                        base.Image = Properties.Resources.prestep;
                        break;
                    }
                // Restores query_ex, the same normal name the setter uses, after the differently
                // suffixed queryhover_ex shown on hover.
                case BaseHelper.ButtonType.query_ex:
                    {
                        base.Image = Properties.Resources.query_ex;
                        break;
                    }
                case BaseHelper.ButtonType.resolved:
                    {
                        base.Image = Properties.Resources.resolved;
                        break;
                    }
                case BaseHelper.ButtonType.unresolved:
                    {
                        base.Image = Properties.Resources.unresolved;
                        break;
                    }
                case BaseHelper.ButtonType.yanzhengwuliuquan:
                    {
                        base.Image = Properties.Resources.yanzhengwuliuquan;
                        break;
                    }
                case BaseHelper.ButtonType.updatelinkman:
                    {
                        base.Image = Properties.Resources.updatelinkman;
                        break;
                    }
                case BaseHelper.ButtonType.export:
                    {
                        base.Image = Properties.Resources.export;
                        break;
                    }
                // Restores kaidan for createWaybill, matching the setter.
                case BaseHelper.ButtonType.createWaybill:
                    {
                        base.Image = Properties.Resources.kaidan;
                        break;
                    }
                // Restores huajia for pricingWaybill, matching the setter.
                case BaseHelper.ButtonType.pricingWaybill:
                    {
                        base.Image = Properties.Resources.huajia;
                        break;
                    }
                case BaseHelper.ButtonType.confirm2:
                    {
                        // Restores confirm__2_, the normal resource for confirm2 also used by the
                        // setter.
                        base.Image = Properties.Resources.confirm__2_;
                        break;
                    }
                case BaseHelper.ButtonType.validateMonthly:
                    {
                        // Restores validateMonthly after the capital-H hover resource.
                        base.Image = Properties.Resources.validateMonthly;
                        break;
                    }
                case BaseHelper.ButtonType.balancepay:
                    {
                        base.Image = Properties.Resources.balancepay;
                        break;
                    }
                case BaseHelper.ButtonType.changepaytype:
                    {
                        base.Image = Properties.Resources.changepaytype;
                        break;
                    }
                case BaseHelper.ButtonType.pay:
                    {
                        base.Image = Properties.Resources.pay;
                        break;
                    }
                case BaseHelper.ButtonType.updateandpay:
                    {
                        base.Image = Properties.Resources.updateandpay;
                        break;
                    }
                case BaseHelper.ButtonType.paysign:
                    {
                        base.Image = Properties.Resources.paysign;
                        break;
                    }
                case BaseHelper.ButtonType.寄方余额付:
                    {
                        base.Image = Properties.Resources.寄方余额付;
                        break;
                    }
                case BaseHelper.ButtonType.扫码付:
                    {
                        base.Image = Properties.Resources.扫码付;
                        break;
                    }
                // Last case. The case label and its member name are split across two lines, which
                // does not change how it compiles.
                case
                BaseHelper.ButtonType.余额付:
                    {
                        base.Image = Properties.Resources.余额付;
                        break;
                    }
            }
            // Called for every type after the restore, so MouseLeave subscribers are notified even
            // when no case matched.
            base.OnMouseLeave(e);
        }
        /// <summary>
        /// Handles a click in two steps. It first closes any open grid popups so they do not stay
        /// over the form, then raises Click, directly or only after a confirmation. The popup step
        /// runs before, and regardless of, the confirmation. Declining the prompt still leaves the
        /// popups hidden and any unselected combo text cleared.
        /// </summary>
        protected override void OnClick(EventArgs e)
        {
            // Walks Application.OpenForms by index. Forms are only hidden, not closed, inside the
            // loop.
            for (int i = 0; i < Application.OpenForms.Count; i++)
            {
                // Each open form is checked in turn; forms of any other type are left untouched.
                Form widget = Application.OpenForms[i];
                // Both popup types take the same path below, including the cast to FrmShowGrid in
                // the try block.
                if (widget is FrmShowGrid || widget is FrmShowGridForMulti)
                {
                    try
                    {
                        // Treats the popup's RootUc as a ZGComboBoxSuper. If EnabelSelect is true
                        // and SelectRow is null, the combo's text is cleared. For example, a user
                        // who typed into the combo but never picked a row gets an empty combo when
                        // any of these buttons is clicked. If RootUc is null or a cast fails, the
                        // resulting exception is caught by the empty catch below.
                        if (((ZGComboBoxSuper)((FrmShowGrid)widget).RootUc).EnabelSelect && ((ZGComboBoxSuper)((FrmShowGrid)widget).RootUc).SelectRow == null)
                        {
                            ((ZGComboBoxSuper)((FrmShowGrid)widget).RootUc).Text = "";
                        }
                    }
                    catch
                    {
                    }
                    // Placed after the try/catch, so the popup is hidden whether or not the combo
                    // check succeeded or threw.
                    widget.Hide();
                }
            }
            // Read at click time, so changes made between clicks apply immediately.
            if (this.ComfirmEnabel)
            {
                // ConfirmText is passed as is. Click is raised only when ShowConfirm returns true;
                // on false the click is dropped without any event.
                if (ClientHelper.ShowConfirm(this.ConfirmText))
                {
                    // Raises Click for subscribers only after the user has confirmed.
                    base.OnClick(e);
                }
            }
            else
            {
                // Without confirmation enabled, every click that reaches this method raises Click
                // after the popup hiding above.
                base.OnClick(e);
            }
        }
        /// <summary>
        /// Standard dispose pattern: managed components are released only when called with
        /// disposing true, and the base PictureBox is disposed in either case.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The null check covers a control disposed before InitializeComponent created the
            // container.
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            // Always called, so the PictureBox's own resources are released even when components
            // is null or disposing is false.
            base.Dispose(disposing);
        }
        /// <summary>
        /// Creates the components container, then fixes the control at 100 by 30 by setting Size,
        /// MaximumSize and MinimumSize to the same value, so layout or the designer cannot resize
        /// it. It also sets the hand cursor. SizeMode is not set here, so the image is drawn with
        /// PictureBox's default placement within that fixed area.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            base.Size = new System.Drawing.Size(100, 30);
            base.MaximumSize = new System.Drawing.Size(100, 30);
            base.MinimumSize = new System.Drawing.Size(100, 30);
            base.Cursor = Cursors.Hand;
        }
    }
}
