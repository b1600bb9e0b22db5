// The generated resource class of Properties/Resources.resx. Every name maps to an entry of
// Resources.resx; all of them point at one blank placeholder image.
namespace ZalleRen.Properties
{
    /// <summary>
    /// 强类型资源类，用于查找本地化的字符串等。
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        private static global::System.Globalization.CultureInfo resourceCulture;

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources()
        {
        }

        /// <summary>
        /// 返回此类使用的缓存的 ResourceManager 实例。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("ZalleRen.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }

        /// <summary>
        /// 重写当前线程的 CurrentUICulture 属性，对使用此强类型资源类的所有资源查找执行重写。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture
        {
            get
            {
                return resourceCulture;
            }
            set
            {
                resourceCulture = value;
            }
        }

        internal static System.Drawing.Bitmap _out
        {
            get
            {
                object obj = ResourceManager.GetObject("_out", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap _return
        {
            get
            {
                object obj = ResourceManager.GetObject("_return", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap abnormalstorage
        {
            get
            {
                object obj = ResourceManager.GetObject("abnormalstorage", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap abnormalstoragehover
        {
            get
            {
                object obj = ResourceManager.GetObject("abnormalstoragehover", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap add
        {
            get
            {
                object obj = ResourceManager.GetObject("add", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap addStorePer
        {
            get
            {
                object obj = ResourceManager.GetObject("addStorePer", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap addStorePerhover
        {
            get
            {
                object obj = ResourceManager.GetObject("addStorePerhover", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap addclasses
        {
            get
            {
                object obj = ResourceManager.GetObject("addclasses", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap addclasseshover
        {
            get
            {
                object obj = ResourceManager.GetObject("addclasseshover", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap addguest
        {
            get
            {
                object obj = ResourceManager.GetObject("addguest", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap addguesthover
        {
            get
            {
                object obj = ResourceManager.GetObject("addguesthover", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap addhover
        {
            get
            {
                object obj = ResourceManager.GetObject("addhover", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap addrepairfactory
        {
            get
            {
                object obj = ResourceManager.GetObject("addrepairfactory", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap addrepairfactoryhover
        {
            get
            {
                object obj = ResourceManager.GetObject("addrepairfactoryhover", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap allnotice
        {
            get
            {
                object obj = ResourceManager.GetObject("allnotice", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap allnoticehover
        {
            get
            {
                object obj = ResourceManager.GetObject("allnoticehover", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap applyuser
        {
            get
            {
                object obj = ResourceManager.GetObject("applyuser", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap applyuserhover
        {
            get
            {
                object obj = ResourceManager.GetObject("applyuserhover", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap approvaldone
        {
            get
            {
                object obj = ResourceManager.GetObject("approvaldone", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap approvaldonehover
        {
            get
            {
                object obj = ResourceManager.GetObject("approvaldonehover", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap balancepay
        {
            get
            {
                object obj = ResourceManager.GetObject("balancepay", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap balancepayhover
        {
            get
            {
                object obj = ResourceManager.GetObject("balancepayhover", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap cancel
        {
            get
            {
                object obj = ResourceManager.GetObject("cancel", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap cancelExtract
        {
            get
            {
                object obj = ResourceManager.GetObject("cancelExtract", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap cancelExtracthover
        {
            get
            {
                object obj = ResourceManager.GetObject("cancelExtracthover", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap cancelPayment
        {
            get
            {
                object obj = ResourceManager.GetObject("cancelPayment", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap cancelPaymenthover
        {
            get
            {
                object obj = ResourceManager.GetObject("cancelPaymenthover", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap cancelhover
        {
            get
            {
                object obj = ResourceManager.GetObject("cancelhover", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap cancelout
        {
            get
            {
                object obj = ResourceManager.GetObject("cancelout", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap cancelouthover
        {
            get
            {
                object obj = ResourceManager.GetObject("cancelouthover", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap cancelstorage
        {
            get
            {
                object obj = ResourceManager.GetObject("cancelstorage", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap cancelstoragehover
        {
            get
            {
                object obj = ResourceManager.GetObject("cancelstoragehover", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap changepaytype
        {
            get
            {
                object obj = ResourceManager.GetObject("changepaytype", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap changepaytypehover
        {
            get
            {
                object obj = ResourceManager.GetObject("changepaytypehover", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap checkAll
        {
            get
            {
                object obj = ResourceManager.GetObject("checkAll", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap checkAllhover
        {
            get
            {
                object obj = ResourceManager.GetObject("checkAllhover", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap checkcomplete
        {
            get
            {
                object obj = ResourceManager.GetObject("checkcomplete", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap checkcompletehover
        {
            get
            {
                object obj = ResourceManager.GetObject("checkcompletehover", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap clean
        {
            get
            {
                object obj = ResourceManager.GetObject("clean", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap cleanhover
        {
            get
            {
                object obj = ResourceManager.GetObject("cleanhover", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap clearAll
        {
            get
            {
                object obj = ResourceManager.GetObject("clearAll", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap clearAllhover
        {
            get
            {
                object obj = ResourceManager.GetObject("clearAllhover", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap close
        {
            get
            {
                object obj = ResourceManager.GetObject("close", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap closehover
        {
            get
            {
                object obj = ResourceManager.GetObject("closehover", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap completePayment
        {
            get
            {
                object obj = ResourceManager.GetObject("completePayment", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap completePaymenthover
        {
            get
            {
                object obj = ResourceManager.GetObject("completePaymenthover", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap confirm
        {
            get
            {
                object obj = ResourceManager.GetObject("confirm", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap confirm__2_
        {
            get
            {
                object obj = ResourceManager.GetObject("confirm__2_", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap confirmhover
        {
            get
            {
                object obj = ResourceManager.GetObject("confirmhover", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap confirmhover__2_
        {
            get
            {
                object obj = ResourceManager.GetObject("confirmhover__2_", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap copy
        {
            get
            {
                object obj = ResourceManager.GetObject("copy", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap copyhover
        {
            get
            {
                object obj = ResourceManager.GetObject("copyhover", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap delete
        {
            get
            {
                object obj = ResourceManager.GetObject("delete", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap deleteclasses
        {
            get
            {
                object obj = ResourceManager.GetObject("deleteclasses", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap deleteclasseshover
        {
            get
            {
                object obj = ResourceManager.GetObject("deleteclasseshover", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap deleteguest
        {
            get
            {
                object obj = ResourceManager.GetObject("deleteguest", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap deleteguesthover
        {
            get
            {
                object obj = ResourceManager.GetObject("deleteguesthover", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap deletehover
        {
            get
            {
                object obj = ResourceManager.GetObject("deletehover", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap deleterepairfactory
        {
            get
            {
                object obj = ResourceManager.GetObject("deleterepairfactory", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap deleterepairfactoryhover
        {
            get
            {
                object obj = ResourceManager.GetObject("deleterepairfactoryhover", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap dottransfer
        {
            get
            {
                object obj = ResourceManager.GetObject("dottransfer", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap dottransferhover
        {
            get
            {
                object obj = ResourceManager.GetObject("dottransferhover", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap empty
        {
            get
            {
                object obj = ResourceManager.GetObject("empty", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap emptyhover
        {
            get
            {
                object obj = ResourceManager.GetObject("emptyhover", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap export
        {
            get
            {
                object obj = ResourceManager.GetObject("export", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap exportclientfiles
        {
            get
            {
                object obj = ResourceManager.GetObject("exportclientfiles", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap exportclientfileshover
        {
            get
            {
                object obj = ResourceManager.GetObject("exportclientfileshover", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap exporthover
        {
            get
            {
                object obj = ResourceManager.GetObject("exporthover", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap extract
        {
            get
            {
                object obj = ResourceManager.GetObject("extract", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap extracthover
        {
            get
            {
                object obj = ResourceManager.GetObject("extracthover", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap goSet
        {
            get
            {
                object obj = ResourceManager.GetObject("goSet", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap goSethover
        {
            get
            {
                object obj = ResourceManager.GetObject("goSethover", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap gopay
        {
            get
            {
                object obj = ResourceManager.GetObject("gopay", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap gopayhover
        {
            get
            {
                object obj = ResourceManager.GetObject("gopayhover", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap huajia
        {
            get
            {
                object obj = ResourceManager.GetObject("huajia", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap huajiahover
        {
            get
            {
                object obj = ResourceManager.GetObject("huajiahover", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap i_Tovoid
        {
            get
            {
                object obj = ResourceManager.GetObject("i_Tovoid", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap i_Tovoidhover
        {
            get
            {
                object obj = ResourceManager.GetObject("i_Tovoidhover", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap i_abnorinput
        {
            get
            {
                object obj = ResourceManager.GetObject("i_abnorinput", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap i_abnorinputhover
        {
            get
            {
                object obj = ResourceManager.GetObject("i_abnorinputhover", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap i_abnormalStorage
        {
            get
            {
                object obj = ResourceManager.GetObject("i_abnormalStorage", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap i_abnormalStoragehover
        {
            get
            {
                object obj = ResourceManager.GetObject("i_abnormalStoragehover", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap i_add
        {
            get
            {
                object obj = ResourceManager.GetObject("i_add", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap i_addhover
        {
            get
            {
                object obj = ResourceManager.GetObject("i_addhover", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap i_allclear
        {
            get
            {
                object obj = ResourceManager.GetObject("i_allclear", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap i_allclearhover
        {
            get
            {
                object obj = ResourceManager.GetObject("i_allclearhover", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap i_analysis
        {
            get
            {
                object obj = ResourceManager.GetObject("i_analysis", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap i_analysishover
        {
            get
            {
                object obj = ResourceManager.GetObject("i_analysishover", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap i_audit
        {
            get
            {
                object obj = ResourceManager.GetObject("i_audit", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap i_audithover
        {
            get
            {
                object obj = ResourceManager.GetObject("i_audithover", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap i_back
        {
            get
            {
                object obj = ResourceManager.GetObject("i_back", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap i_backhover
        {
            get
            {
                object obj = ResourceManager.GetObject("i_backhover", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap i_bankAudit
        {
            get
            {
                object obj = ResourceManager.GetObject("i_bankAudit", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap i_bankAudithover
        {
            get
            {
                object obj = ResourceManager.GetObject("i_bankAudithover", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap i_batchChangeDot
        {
            get
            {
                object obj = ResourceManager.GetObject("i_batchChangeDot", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap i_batchChangeDothover
        {
            get
            {
                object obj = ResourceManager.GetObject("i_batchChangeDothover", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap i_batchChangeLine
        {
            get
            {
                object obj = ResourceManager.GetObject("i_batchChangeLine", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap i_batchChangeLinehover
        {
            get
            {
                object obj = ResourceManager.GetObject("i_batchChangeLinehover", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap i_batchImport
        {
            get
            {
                object obj = ResourceManager.GetObject("i_batchImport", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap i_batchImporthover
        {
            get
            {
                object obj = ResourceManager.GetObject("i_batchImporthover", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap i_batchupdate
        {
            get
            {
                object obj = ResourceManager.GetObject("i_batchupdate", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap i_batchupdatehover
        {
            get
            {
                object obj = ResourceManager.GetObject("i_batchupdatehover", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap i_businessextraction
        {
            get
            {
                object obj = ResourceManager.GetObject("i_businessextraction", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap i_businessextractionhover
        {
            get
            {
                object obj = ResourceManager.GetObject("i_businessextractionhover", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap i_cancelRestTime
        {
            get
            {
                object obj = ResourceManager.GetObject("i_cancelRestTime", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap i_cancelRestTimehover
        {
            get
            {
                object obj = ResourceManager.GetObject("i_cancelRestTimehover", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap i_cancelsign
        {
            get
            {
                object obj = ResourceManager.GetObject("i_cancelsign", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap i_cancelsignhover
        {
            get
            {
                object obj = ResourceManager.GetObject("i_cancelsignhover", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap i_closewindow
        {
            get
            {
                object obj = ResourceManager.GetObject("i_closewindow", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap i_closewindowhover
        {
            get
            {
                object obj = ResourceManager.GetObject("i_closewindowhover", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap i_confirm
        {
            get
            {
                object obj = ResourceManager.GetObject("i_confirm", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap i_confirmedLibrary
        {
            get
            {
                object obj = ResourceManager.GetObject("i_confirmedLibrary", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap i_confirmedLibraryhover
        {
            get
            {
                object obj = ResourceManager.GetObject("i_confirmedLibraryhover", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap i_confirmhover
        {
            get
            {
                object obj = ResourceManager.GetObject("i_confirmhover", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap i_cwlog
        {
            get
            {
                object obj = ResourceManager.GetObject("i_cwlog", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap i_cwloghover
        {
            get
            {
                object obj = ResourceManager.GetObject("i_cwloghover", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap i_dataAdjust
        {
            get
            {
                object obj = ResourceManager.GetObject("i_dataAdjust", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap i_dataAdjusthover
        {
            get
            {
                object obj = ResourceManager.GetObject("i_dataAdjusthover", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap i_delete
        {
            get
            {
                object obj = ResourceManager.GetObject("i_delete", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap i_deleteRow
        {
            get
            {
                object obj = ResourceManager.GetObject("i_deleteRow", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap i_deleteRowhover
        {
            get
            {
                object obj = ResourceManager.GetObject("i_deleteRowhover", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap i_deletechecknote
        {
            get
            {
                object obj = ResourceManager.GetObject("i_deletechecknote", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap i_deletechecknotehover
        {
            get
            {
                object obj = ResourceManager.GetObject("i_deletechecknotehover", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap i_deletehover
        {
            get
            {
                object obj = ResourceManager.GetObject("i_deletehover", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap i_demo
        {
            get
            {
                object obj = ResourceManager.GetObject("i_demo", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap i_demohover
        {
            get
            {
                object obj = ResourceManager.GetObject("i_demohover", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap i_enable
        {
            get
            {
                object obj = ResourceManager.GetObject("i_enable", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap i_enablehover
        {
            get
            {
                object obj = ResourceManager.GetObject("i_enablehover", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap i_explain
        {
            get
            {
                object obj = ResourceManager.GetObject("i_explain", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap i_explainhover
        {
            get
            {
                object obj = ResourceManager.GetObject("i_explainhover", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap i_export
        {
            get
            {
                object obj = ResourceManager.GetObject("i_export", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap i_exporthover
        {
            get
            {
                object obj = ResourceManager.GetObject("i_exporthover", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap i_failureWaybill
        {
            get
            {
                object obj = ResourceManager.GetObject("i_failureWaybill", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap i_failureWaybillhover
        {
            get
            {
                object obj = ResourceManager.GetObject("i_failureWaybillhover", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap i_ferryLibrary
        {
            get
            {
                object obj = ResourceManager.GetObject("i_ferryLibrary", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap i_ferryLibraryhover
        {
            get
            {
                object obj = ResourceManager.GetObject("i_ferryLibraryhover", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap i_freightPaid
        {
            get
            {
                object obj = ResourceManager.GetObject("i_freightPaid", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap i_freightPaidhover
        {
            get
            {
                object obj = ResourceManager.GetObject("i_freightPaidhover", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap i_fuzhset
        {
            get
            {
                object obj = ResourceManager.GetObject("i_fuzhset", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap i_fuzhsethover
        {
            get
            {
                object obj = ResourceManager.GetObject("i_fuzhsethover", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap i_gcposs
        {
            get
            {
                object obj = ResourceManager.GetObject("i_gcposs", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap i_gcposshover
        {
            get
            {
                object obj = ResourceManager.GetObject("i_gcposshover", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap i_gyshset
        {
            get
            {
                object obj = ResourceManager.GetObject("i_gyshset", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap i_gyshsethover
        {
            get
            {
                object obj = ResourceManager.GetObject("i_gyshsethover", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap i_handle
        {
            get
            {
                object obj = ResourceManager.GetObject("i_handle", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap i_handlehover
        {
            get
            {
                object obj = ResourceManager.GetObject("i_handlehover", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap i_hthost
        {
            get
            {
                object obj = ResourceManager.GetObject("i_hthost", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap i_hthosthover
        {
            get
            {
                object obj = ResourceManager.GetObject("i_hthosthover", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap i_intstorage
        {
            get
            {
                object obj = ResourceManager.GetObject("i_intstorage", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap i_intstoragehover
        {
            get
            {
                object obj = ResourceManager.GetObject("i_intstoragehover", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap i_key
        {
            get
            {
                object obj = ResourceManager.GetObject("i_key", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap i_keyhover
        {
            get
            {
                object obj = ResourceManager.GetObject("i_keyhover", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap i_linechange
        {
            get
            {
                object obj = ResourceManager.GetObject("i_linechange", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap i_linechangehover
        {
            get
            {
                object obj = ResourceManager.GetObject("i_linechangehover", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap i_lineopening
        {
            get
            {
                object obj = ResourceManager.GetObject("i_lineopening", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap i_lineopeninghover
        {
            get
            {
                object obj = ResourceManager.GetObject("i_lineopeninghover", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap i_lines
        {
            get
            {
                object obj = ResourceManager.GetObject("i_lines", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap i_lineshover
        {
            get
            {
                object obj = ResourceManager.GetObject("i_lineshover", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap i_modifychecknote
        {
            get
            {
                object obj = ResourceManager.GetObject("i_modifychecknote", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap i_modifychecknotehover
        {
            get
            {
                object obj = ResourceManager.GetObject("i_modifychecknotehover", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap i_monthly
        {
            get
            {
                object obj = ResourceManager.GetObject("i_monthly", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap i_monthlyhover
        {
            get
            {
                object obj = ResourceManager.GetObject("i_monthlyhover", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap i_networkopen
        {
            get
            {
                object obj = ResourceManager.GetObject("i_networkopen", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap i_networkopenhover
        {
            get
            {
                object obj = ResourceManager.GetObject("i_networkopenhover", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap i_newchecknote
        {
            get
            {
                object obj = ResourceManager.GetObject("i_newchecknote", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap i_newchecknotehover
        {
            get
            {
                object obj = ResourceManager.GetObject("i_newchecknotehover", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap i_outbound
        {
            get
            {
                object obj = ResourceManager.GetObject("i_outbound", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap i_outboundhover
        {
            get
            {
                object obj = ResourceManager.GetObject("i_outboundhover", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap i_payfailure
        {
            get
            {
                object obj = ResourceManager.GetObject("i_payfailure", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap i_payfailurehover
        {
            get
            {
                object obj = ResourceManager.GetObject("i_payfailurehover", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap i_payment
        {
            get
            {
                object obj = ResourceManager.GetObject("i_payment", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap i_paymenthover
        {
            get
            {
                object obj = ResourceManager.GetObject("i_paymenthover", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap i_print
        {
            get
            {
                object obj = ResourceManager.GetObject("i_print", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap i_printhover
        {
            get
            {
                object obj = ResourceManager.GetObject("i_printhover", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap i_readMembershipCard
        {
            get
            {
                object obj = ResourceManager.GetObject("i_readMembershipCard", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap i_readMembershipCardHover
        {
            get
            {
                object obj = ResourceManager.GetObject("i_readMembershipCardHover", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap i_receivables
        {
            get
            {
                object obj = ResourceManager.GetObject("i_receivables", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap i_receivableshover
        {
            get
            {
                object obj = ResourceManager.GetObject("i_receivableshover", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap i_refresh
        {
            get
            {
                object obj = ResourceManager.GetObject("i_refresh", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap i_refreshhover
        {
            get
            {
                object obj = ResourceManager.GetObject("i_refreshhover", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap i_reject
        {
            get
            {
                object obj = ResourceManager.GetObject("i_reject", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap i_rejecthover
        {
            get
            {
                object obj = ResourceManager.GetObject("i_rejecthover", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap i_restTime
        {
            get
            {
                object obj = ResourceManager.GetObject("i_restTime", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap i_restTimehover
        {
            get
            {
                object obj = ResourceManager.GetObject("i_restTimehover", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap i_return
        {
            get
            {
                object obj = ResourceManager.GetObject("i_return", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap i_returnhover
        {
            get
            {
                object obj = ResourceManager.GetObject("i_returnhover", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap i_save
        {
            get
            {
                object obj = ResourceManager.GetObject("i_save", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap i_savehover
        {
            get
            {
                object obj = ResourceManager.GetObject("i_savehover", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap i_select
        {
            get
            {
                object obj = ResourceManager.GetObject("i_select", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap i_selecthover
        {
            get
            {
                object obj = ResourceManager.GetObject("i_selecthover", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap i_selfMentionSign
        {
            get
            {
                object obj = ResourceManager.GetObject("i_selfMentionSign", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap i_selfMentionSignhover
        {
            get
            {
                object obj = ResourceManager.GetObject("i_selfMentionSignhover", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap i_sendMessage
        {
            get
            {
                object obj = ResourceManager.GetObject("i_sendMessage", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap i_sendMessagehover
        {
            get
            {
                object obj = ResourceManager.GetObject("i_sendMessagehover", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap i_set
        {
            get
            {
                object obj = ResourceManager.GetObject("i_set", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap i_sethover
        {
            get
            {
                object obj = ResourceManager.GetObject("i_sethover", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap i_setnumber
        {
            get
            {
                object obj = ResourceManager.GetObject("i_setnumber", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap i_setnumberhover
        {
            get
            {
                object obj = ResourceManager.GetObject("i_setnumberhover", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap i_setting
        {
            get
            {
                object obj = ResourceManager.GetObject("i_setting", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap i_settinghover
        {
            get
            {
                object obj = ResourceManager.GetObject("i_settinghover", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap i_settle
        {
            get
            {
                object obj = ResourceManager.GetObject("i_settle", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap i_settlehover
        {
            get
            {
                object obj = ResourceManager.GetObject("i_settlehover", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap i_shopper
        {
            get
            {
                object obj = ResourceManager.GetObject("i_shopper", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap i_shopperhover
        {
            get
            {
                object obj = ResourceManager.GetObject("i_shopperhover", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap i_signprocessing
        {
            get
            {
                object obj = ResourceManager.GetObject("i_signprocessing", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap i_signprocessinghover
        {
            get
            {
                object obj = ResourceManager.GetObject("i_signprocessinghover", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap i_sorting
        {
            get
            {
                object obj = ResourceManager.GetObject("i_sorting", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap i_sortinghover
        {
            get
            {
                object obj = ResourceManager.GetObject("i_sortinghover", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap i_transferLibrary
        {
            get
            {
                object obj = ResourceManager.GetObject("i_transferLibrary", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap i_transferLibraryhover
        {
            get
            {
                object obj = ResourceManager.GetObject("i_transferLibraryhover", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap i_translibrary
        {
            get
            {
                object obj = ResourceManager.GetObject("i_translibrary", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap i_translibraryhover
        {
            get
            {
                object obj = ResourceManager.GetObject("i_translibraryhover", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap i_transporthistory
        {
            get
            {
                object obj = ResourceManager.GetObject("i_transporthistory", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap i_transporthistoryhover
        {
            get
            {
                object obj = ResourceManager.GetObject("i_transporthistoryhover", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap i_verlogisticsvolume
        {
            get
            {
                object obj = ResourceManager.GetObject("i_verlogisticsvolume", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap i_verlogisticsvolumehover
        {
            get
            {
                object obj = ResourceManager.GetObject("i_verlogisticsvolumehover", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap i_view
        {
            get
            {
                object obj = ResourceManager.GetObject("i_view", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap i_viewhistory
        {
            get
            {
                object obj = ResourceManager.GetObject("i_viewhistory", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap i_viewhistoryhover
        {
            get
            {
                object obj = ResourceManager.GetObject("i_viewhistoryhover", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap i_viewhover
        {
            get
            {
                object obj = ResourceManager.GetObject("i_viewhover", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap i_viewnotice
        {
            get
            {
                object obj = ResourceManager.GetObject("i_viewnotice", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap i_viewnotice_pnghover
        {
            get
            {
                object obj = ResourceManager.GetObject("i_viewnotice_pnghover", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap i_vieworiginal
        {
            get
            {
                object obj = ResourceManager.GetObject("i_vieworiginal", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap i_vieworiginalhover
        {
            get
            {
                object obj = ResourceManager.GetObject("i_vieworiginalhover", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap i_viewtransferorder
        {
            get
            {
                object obj = ResourceManager.GetObject("i_viewtransferorder", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap i_viewtransferorderhover
        {
            get
            {
                object obj = ResourceManager.GetObject("i_viewtransferorderhover", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap i_workingHours
        {
            get
            {
                object obj = ResourceManager.GetObject("i_workingHours", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap i_workingHourshover
        {
            get
            {
                object obj = ResourceManager.GetObject("i_workingHourshover", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap iconfont_begin
        {
            get
            {
                object obj = ResourceManager.GetObject("iconfont_begin", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap iconfont_begingray
        {
            get
            {
                object obj = ResourceManager.GetObject("iconfont_begingray", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap iconfont_beginhover
        {
            get
            {
                object obj = ResourceManager.GetObject("iconfont_beginhover", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap iconfont_delete
        {
            get
            {
                object obj = ResourceManager.GetObject("iconfont_delete", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap iconfont_down
        {
            get
            {
                object obj = ResourceManager.GetObject("iconfont_down", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap iconfont_fangxingguanbi
        {
            get
            {
                object obj = ResourceManager.GetObject("iconfont_fangxingguanbi", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap iconfont_fangxingguanbi02
        {
            get
            {
                object obj = ResourceManager.GetObject("iconfont_fangxingguanbi02", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap iconfont_icontianjia01
        {
            get
            {
                object obj = ResourceManager.GetObject("iconfont_icontianjia01", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap iconfont_information
        {
            get
            {
                object obj = ResourceManager.GetObject("iconfont_information", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap iconfont_jump
        {
            get
            {
                object obj = ResourceManager.GetObject("iconfont_jump", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap iconfont_jumpgray
        {
            get
            {
                object obj = ResourceManager.GetObject("iconfont_jumpgray", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap iconfont_jumphover
        {
            get
            {
                object obj = ResourceManager.GetObject("iconfont_jumphover", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap iconfont_last
        {
            get
            {
                object obj = ResourceManager.GetObject("iconfont_last", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap iconfont_lastgray
        {
            get
            {
                object obj = ResourceManager.GetObject("iconfont_lastgray", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap iconfont_lasthover
        {
            get
            {
                object obj = ResourceManager.GetObject("iconfont_lasthover", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap iconfont_next
        {
            get
            {
                object obj = ResourceManager.GetObject("iconfont_next", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap iconfont_nextgray
        {
            get
            {
                object obj = ResourceManager.GetObject("iconfont_nextgray", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap iconfont_nexthover
        {
            get
            {
                object obj = ResourceManager.GetObject("iconfont_nexthover", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap iconfont_prev
        {
            get
            {
                object obj = ResourceManager.GetObject("iconfont_prev", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap iconfont_prevgray
        {
            get
            {
                object obj = ResourceManager.GetObject("iconfont_prevgray", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap iconfont_prevhover
        {
            get
            {
                object obj = ResourceManager.GetObject("iconfont_prevhover", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap iconfont_quetion
        {
            get
            {
                object obj = ResourceManager.GetObject("iconfont_quetion", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap iconfont_up
        {
            get
            {
                object obj = ResourceManager.GetObject("iconfont_up", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap iconfont_warnning
        {
            get
            {
                object obj = ResourceManager.GetObject("iconfont_warnning", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap kaidan
        {
            get
            {
                object obj = ResourceManager.GetObject("kaidan", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap kaidanhover
        {
            get
            {
                object obj = ResourceManager.GetObject("kaidanhover", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap modifyclasses
        {
            get
            {
                object obj = ResourceManager.GetObject("modifyclasses", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap modifyclasseshover
        {
            get
            {
                object obj = ResourceManager.GetObject("modifyclasseshover", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap modifyrepairfactory
        {
            get
            {
                object obj = ResourceManager.GetObject("modifyrepairfactory", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap modifyrepairfactoryhover
        {
            get
            {
                object obj = ResourceManager.GetObject("modifyrepairfactoryhover", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap more
        {
            get
            {
                object obj = ResourceManager.GetObject("more", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap morehover
        {
            get
            {
                object obj = ResourceManager.GetObject("morehover", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap movedown
        {
            get
            {
                object obj = ResourceManager.GetObject("movedown", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap movedownhover
        {
            get
            {
                object obj = ResourceManager.GetObject("movedownhover", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap moveup
        {
            get
            {
                object obj = ResourceManager.GetObject("moveup", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap moveuphover
        {
            get
            {
                object obj = ResourceManager.GetObject("moveuphover", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap newguest
        {
            get
            {
                object obj = ResourceManager.GetObject("newguest", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap newguesthover
        {
            get
            {
                object obj = ResourceManager.GetObject("newguesthover", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap newrepairfactory
        {
            get
            {
                object obj = ResourceManager.GetObject("newrepairfactory", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap newrepairfactoryhover
        {
            get
            {
                object obj = ResourceManager.GetObject("newrepairfactoryhover", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap next
        {
            get
            {
                object obj = ResourceManager.GetObject("next", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap nexthover
        {
            get
            {
                object obj = ResourceManager.GetObject("nexthover", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap nextphoto
        {
            get
            {
                object obj = ResourceManager.GetObject("nextphoto", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap nextphotohover
        {
            get
            {
                object obj = ResourceManager.GetObject("nextphotohover", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap nextstep
        {
            get
            {
                object obj = ResourceManager.GetObject("nextstep", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap nextstephover
        {
            get
            {
                object obj = ResourceManager.GetObject("nextstephover", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap normalstorage
        {
            get
            {
                object obj = ResourceManager.GetObject("normalstorage", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap normalstoragehover
        {
            get
            {
                object obj = ResourceManager.GetObject("normalstoragehover", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap onone
        {
            get
            {
                object obj = ResourceManager.GetObject("onone", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap ononehover
        {
            get
            {
                object obj = ResourceManager.GetObject("ononehover", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap onphoto
        {
            get
            {
                object obj = ResourceManager.GetObject("onphoto", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap onphotohover
        {
            get
            {
                object obj = ResourceManager.GetObject("onphotohover", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap outhover
        {
            get
            {
                object obj = ResourceManager.GetObject("outhover", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap outsourcetransfer
        {
            get
            {
                object obj = ResourceManager.GetObject("outsourcetransfer", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap outsourcetransferhover
        {
            get
            {
                object obj = ResourceManager.GetObject("outsourcetransferhover", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap pandianwancheng
        {
            get
            {
                object obj = ResourceManager.GetObject("pandianwancheng", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap pandianwanchenghover
        {
            get
            {
                object obj = ResourceManager.GetObject("pandianwanchenghover", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap pay
        {
            get
            {
                object obj = ResourceManager.GetObject("pay", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap payandsign
        {
            get
            {
                object obj = ResourceManager.GetObject("payandsign", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap payandsignhover
        {
            get
            {
                object obj = ResourceManager.GetObject("payandsignhover", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap payhover
        {
            get
            {
                object obj = ResourceManager.GetObject("payhover", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap paysign
        {
            get
            {
                object obj = ResourceManager.GetObject("paysign", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap paysignhover
        {
            get
            {
                object obj = ResourceManager.GetObject("paysignhover", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap pictureManage
        {
            get
            {
                object obj = ResourceManager.GetObject("pictureManage", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap pictureManagehover
        {
            get
            {
                object obj = ResourceManager.GetObject("pictureManagehover", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap preserve
        {
            get
            {
                object obj = ResourceManager.GetObject("preserve", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap preservehover
        {
            get
            {
                object obj = ResourceManager.GetObject("preservehover", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap prestep
        {
            get
            {
                object obj = ResourceManager.GetObject("prestep", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap prestephover
        {
            get
            {
                object obj = ResourceManager.GetObject("prestephover", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap query
        {
            get
            {
                object obj = ResourceManager.GetObject("query", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap query_ex
        {
            get
            {
                object obj = ResourceManager.GetObject("query_ex", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap queryhover
        {
            get
            {
                object obj = ResourceManager.GetObject("queryhover", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap queryhover_ex
        {
            get
            {
                object obj = ResourceManager.GetObject("queryhover_ex", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap release
        {
            get
            {
                object obj = ResourceManager.GetObject("release", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap releasehover
        {
            get
            {
                object obj = ResourceManager.GetObject("releasehover", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap reset
        {
            get
            {
                object obj = ResourceManager.GetObject("reset", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap resethover
        {
            get
            {
                object obj = ResourceManager.GetObject("resethover", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap resetpassword
        {
            get
            {
                object obj = ResourceManager.GetObject("resetpassword", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap resetpasswordhover
        {
            get
            {
                object obj = ResourceManager.GetObject("resetpasswordhover", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap resolved
        {
            get
            {
                object obj = ResourceManager.GetObject("resolved", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap resolvedhover
        {
            get
            {
                object obj = ResourceManager.GetObject("resolvedhover", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap returnhover
        {
            get
            {
                object obj = ResourceManager.GetObject("returnhover", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap save
        {
            get
            {
                object obj = ResourceManager.GetObject("save", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap saveaudit
        {
            get
            {
                object obj = ResourceManager.GetObject("saveaudit", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap saveaudithover
        {
            get
            {
                object obj = ResourceManager.GetObject("saveaudithover", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap savedraft
        {
            get
            {
                object obj = ResourceManager.GetObject("savedraft", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap savedrafthover
        {
            get
            {
                object obj = ResourceManager.GetObject("savedrafthover", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap savehover
        {
            get
            {
                object obj = ResourceManager.GetObject("savehover", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap selectfiles
        {
            get
            {
                object obj = ResourceManager.GetObject("selectfiles", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap selectfileshover
        {
            get
            {
                object obj = ResourceManager.GetObject("selectfileshover", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap startImport
        {
            get
            {
                object obj = ResourceManager.GetObject("startImport", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap startImporthover
        {
            get
            {
                object obj = ResourceManager.GetObject("startImporthover", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap startupdating
        {
            get
            {
                object obj = ResourceManager.GetObject("startupdating", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap startupdatinghover
        {
            get
            {
                object obj = ResourceManager.GetObject("startupdatinghover", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap storage
        {
            get
            {
                object obj = ResourceManager.GetObject("storage", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap storagehover
        {
            get
            {
                object obj = ResourceManager.GetObject("storagehover", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap tabhover
        {
            get
            {
                object obj = ResourceManager.GetObject("tabhover", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap unresolved
        {
            get
            {
                object obj = ResourceManager.GetObject("unresolved", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap unresolvedhover
        {
            get
            {
                object obj = ResourceManager.GetObject("unresolvedhover", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap updateandpay
        {
            get
            {
                object obj = ResourceManager.GetObject("updateandpay", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap updateandpayhover
        {
            get
            {
                object obj = ResourceManager.GetObject("updateandpayhover", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap updatelinkman
        {
            get
            {
                object obj = ResourceManager.GetObject("updatelinkman", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap updatelinkmanhover
        {
            get
            {
                object obj = ResourceManager.GetObject("updatelinkmanhover", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap upload
        {
            get
            {
                object obj = ResourceManager.GetObject("upload", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap uploadhover
        {
            get
            {
                object obj = ResourceManager.GetObject("uploadhover", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap validateMonthly
        {
            get
            {
                object obj = ResourceManager.GetObject("validateMonthly", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap validateMonthlyHover
        {
            get
            {
                object obj = ResourceManager.GetObject("validateMonthlyHover", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap waibaozhongzhuan
        {
            get
            {
                object obj = ResourceManager.GetObject("waibaozhongzhuan", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap waibaozhongzhuanhover
        {
            get
            {
                object obj = ResourceManager.GetObject("waibaozhongzhuanhover", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap wangdianzhongzhuan
        {
            get
            {
                object obj = ResourceManager.GetObject("wangdianzhongzhuan", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap wangdianzhongzhuanhover
        {
            get
            {
                object obj = ResourceManager.GetObject("wangdianzhongzhuanhover", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap waybillExtraction
        {
            get
            {
                object obj = ResourceManager.GetObject("waybillExtraction", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap waybillExtractionhover
        {
            get
            {
                object obj = ResourceManager.GetObject("waybillExtractionhover", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap yanzhengwuliuquan
        {
            get
            {
                object obj = ResourceManager.GetObject("yanzhengwuliuquan", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap yanzhengwuliuquanhover
        {
            get
            {
                object obj = ResourceManager.GetObject("yanzhengwuliuquanhover", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap 余额付
        {
            get
            {
                object obj = ResourceManager.GetObject("余额付", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap 余额付hover
        {
            get
            {
                object obj = ResourceManager.GetObject("余额付hover", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap 寄方余额付
        {
            get
            {
                object obj = ResourceManager.GetObject("寄方余额付", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap 寄方余额付hover
        {
            get
            {
                object obj = ResourceManager.GetObject("寄方余额付hover", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap 扫码付
        {
            get
            {
                object obj = ResourceManager.GetObject("扫码付", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap 扫码付hover
        {
            get
            {
                object obj = ResourceManager.GetObject("扫码付hover", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
    }
}
