/*
 * Hosts a PDF viewer that can stamp seals, undo stamps and verify signatures, packaged as a
 * Windows Forms user control and registered for COM as an ActiveX control. There are several ways
 * to load a file: the open button, Word or Excel import, OpenFile and OpenFileFromUrl. Each one
 * reads the bytes into the in-memory ms_PDF_souce, loads a PdfDocument into the renderer, resets
 * the undo stack to the loaded path and computes the zoom ratios used for display and cursor
 * sizing. btnSign_Click gathers seal settings from a dialog and puts the renderer into signing
 * mode. A later click on the page calls SignPDF, which signs a copy of the bytes through either a
 * local key helper or a cloud API, writes the result to a temporary file, reloads it and pushes
 * that path for undo. Much of this state lives in static fields, so every instance in the process
 * shares it.
 */
using Dalteren.Common;
using GalviMex;
using PelviVex;
using SelvaRa.API;
using SelvaRa.Common;
using SelvaRa.Models;
using SelvaRa.Models.API.ESignet;
using SelvaRa.Models.API.KeySign;
using SelvaRa.Models.API.Response;
using iTextSharp.Prinera;
using iTextSharp.Prinera.Key;
using Microsoft.Win32;
using Newtonsoft.Json;
using PdfiumViewer.API;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Windows.Forms;
using OfficeToPdfHelper = JalnoTra.Common.OfficeToPdfHelper;

namespace PdfiumViewer
{
    /// <summary>
    /// The COM attributes give the control its ProgID, expose a dual class interface to script
    /// callers and declare UserControlEvents as the event source. The class also implements
    /// IObjectSafety so a hosting page can query and set the two option flags handled further down.
    /// </summary>
    [ProgId("CalneVelActiveX.SignControl"), ClassInterface(ClassInterfaceType.AutoDual), ComSourceInterfaces(typeof(SignControl.UserControlEvents))]
    public class SignControl : UserControl, IObjectSafety
    {
        /// <summary>
        /// Passed as the only constructor argument to frmSign each time the seal dialog opens.
        /// </summary>
        string ClientID = "CLIENT_ID_PLACEHOLDER";

        /// <summary>
        /// Backing field for Document. Several load paths assign it directly right after setting
        /// Document, which leaves it holding the same instance.
        /// </summary>
        private IPdfDocument _document;
        private bool _showBookmarks;
        /// <summary>
        /// True only from a confirmed seal dialog until signing mode ends (stop, rotation, a new
        /// file). _renderer_MouseClick stamps only while this flag, the renderer's IsSigning and
        /// its focus are all set.
        /// </summary>
        private bool _canBeSign;
        /// <summary>
        /// Renderer cursor captured after each document load; leaving signing mode restores this
        /// cursor. _newCursor holds the seal-image cursor built by SetCursor, which MouseMove
        /// applies while _canBeSign is true.
        /// </summary>
        private Cursor _oldCursor;
        private Cursor _newCursor;
        /// <summary>
        /// Renderer zoom that the control shows as 100%: 96/72 divided by the first page's width
        /// over 595 points. A 595-wide page gives 1.333 and a 1190-wide page gives 0.667, so the
        /// zoom text is always Zoom / _defaultRate.
        /// </summary>
        double _defaultRate;
        /// <summary>
        /// Path of the PNG copy of the chosen seal image under _tempFolder\Signet, handed to the
        /// signing helpers as the stamp image.
        /// </summary>
        string targetBmp;
        /// <summary>
        /// Path of the file last opened or converted; SignPDF copies it into PDFHelper._sourceFile
        /// before signing.
        /// </summary>
        public string sourcePdfFile = string.Empty;
        /// <summary>
        /// Path of the .bin file holding the latest signed bytes. The same path is pushed onto
        /// TempPDFFileStack so undo can reload it.
        /// </summary>
        public string tempPdfFile = string.Empty;
        public static int _scrollClickNumbers = 0;
        static int _startPage;
        static int _endPage;
        static int _startHeight;
        private static Image m_Image = null;
        /// <summary>
        /// Pages chosen in the seal dialog, passed together with the clicked page to both signing
        /// helpers.
        /// </summary>
        public static int[] _pages;
        /// <summary>
        /// Seal placement mode returned by frmSign. The Keyword value makes btnSign_Click search
        /// for the keyword first, and SignPDF replaces the mode with 4 when _isQRCode is set.
        /// </summary>
        static int _signType = 0;
        SearchForm _searchForm;
        List<string> TempPaths = new List<string>();
        /// <summary>
        /// Watermark choice from the dialog. SignPDF clears _bWatermark after a successful stamp,
        /// so in continuous mode only the first stamp carries the watermark unless the dialog runs
        /// again.
        /// </summary>
        private static bool _bWatermark;
        private static string _watermark;
        private static int _endIndex;
        /// <summary>
        /// Display name of the imported Word or Excel file, sent as FileName in the cloud sign log.
        /// </summary>
        private static string _FileName;
        /// <summary>
        /// Working folder under roaming AppData. The TempFile, TempImages, ConvertBmp and Signet
        /// subfolders are created beneath it, and Save refuses any path that resolves outside it.
        /// </summary>
        private string _tempFolder;
        /// <summary>
        /// Seal bitmap from the dialog. Its pixel size gives the stamp width and height, and it is
        /// set to null whenever signing mode ends.
        /// </summary>
        private Image _signImage;
        /// <summary>
        /// Set by the host through IsKeySign. Together with _isUseKeySign it selects the local
        /// PDFHelper signing path instead of the cloud path and skips the server-side log.
        /// </summary>
        private static bool _isKeySign;
        /// <summary>
        /// Set to a new GUID on each import and each signing attempt, and to empty when an import
        /// fails.
        /// </summary>
        public static string _fileId;
        public static bool _isQRCode;
        private string _keyWord;
        /// <summary>
        /// In-memory bytes of the current document. Save, verification and the seal menu copy from
        /// it and then seek it back to 0 so the next reader starts at the beginning. SignPDF
        /// replaces it with the signed bytes.
        /// </summary>
        public MemoryStream ms_PDF_souce;
        private static Point _scrollPosition;
        private string _serverUrl;
        public static int PageCount;
        public static int CurrentCount;
        /// <summary>
        /// Seal record chosen in the dialog. The cloud path reads the corporate name, phones,
        /// credit code and the times-sign IDs from it.
        /// </summary>
        public static SignetsItem _signet;
        /// <summary>
        /// Keyword search results taken in btnSign_Click and passed with _bounds to both signing
        /// helpers, so a keyword-mode stamp can be placed at the matches.
        /// </summary>
        private static PdfMatches _matches;
        /// <summary>
        /// Vertical scroll position saved before signing, so SignPDF can restore the view after it
        /// reloads the signed document.
        /// </summary>
        private static int _vsScrollValue;
        private string _adminPhone;
        private string _keysn;
        /// <summary>
        /// Last verification result. The list view items map to its PDFSignetInfos and SealInfos by
        /// index, and undo clears it.
        /// </summary>
        private static VerifyPDFResult verifyPDFResult;
        /// <summary>
        /// Key types allowed by the host through KeyTypes, forwarded to frmSign.
        /// </summary>
        private List<UKeyType> _ukeys = new List<UKeyType>();
        /// <summary>
        /// Both flags start true. They decide which option bits GetInterfaceSafetyOptions reports
        /// as enabled and which requests SetInterfaceSafetyOptions accepts.
        /// </summary>
        private bool _fSafeForScripting = true;
        private bool _fSafeForInitializing = true;
        private static EventHandler evtHandler = null;
        /// <summary>
        /// PIN from the seal dialog, passed to every signing call. It is static, so it stays set
        /// across files and instances until the dialog returns a new one.
        /// </summary>
        private static string pin = string.Empty;
        /// <summary>
        /// Key serial number read from the device in btnSign_Click, then overwritten by the value
        /// the dialog returns.
        /// </summary>
        private static string SerialNumber = string.Empty;
        /// <summary>
        /// Undo history of file paths, with the opened file at the bottom and one temporary signed
        /// file per stamp above it. Every load path clears it and pushes the new file, SignPDF
        /// pushes after each stamp, and btnRedo_Click pops only while more than one entry remains.
        /// </summary>
        private static Stack<string> TempPDFFileStack = new Stack<string>();
        private static int SendleftTime = 0;
        /// <summary>
        /// Cleared after each stamp and by the undo handler.
        /// </summary>
        private static bool FileIsSave = true;
        private static bool IsShowNewClientProductVersion = false;
        private static string SignaturePwd = string.Empty;
        /// <summary>
        /// Decremented after the server accepts a times-sign use.
        /// </summary>
        private static int SignleftTime = 0;
        /// <summary>
        /// Key type used for signing. btnSign_Click sets it from device detection, the dialog may
        /// change it, and the KeyType property reads and writes it by enum name.
        /// </summary>
        private static UKeyType ukeyType = default(UKeyType);
        private static bool _isUseKeySign = false;
        private static List<IList<PdfRectangle>> _bounds = new List<IList<PdfRectangle>>();
        /// <summary>
        /// When true, signing mode stays on after a stamp so the user can click again. When false,
        /// _renderer_MouseClick leaves signing mode after the first stamp.
        /// </summary>
        private static bool _continue = false;
        /// <summary>
        /// Measured pixel width of the first page divided by 595 × 96/72, which is 793.33; a page
        /// spanning 793 pixels gives about 1.0. btnSign_Click rounds it to two places for cursor
        /// scaling and treats 0 as 1.
        /// </summary>
        private static double _physicalRate = 0;

        /// <summary>
        /// Interface IDs compared as plain strings, in the switch statements, against the requested
        /// riid formatted with braces by Guid.ToString("B").
        /// </summary>
        private const string _IID_IDispatch = "{00020400-0000-0000-C000-000000000046}";
        private const string _IID_IDispatchEx = "{a6ef9860-c720-11d0-9337-00a0c90dcaa9}";
        private const string _IID_IPersistStorage = "{0000010A-0000-0000-C000-000000000046}";
        private const string _IID_IPersistStream = "{00000109-0000-0000-C000-000000000046}";
        private const string _IID_IPersistPropertyBag = "{37D84F60-42CB-11CE-8135-00AA004BB851}";
        /// <summary>
        /// Option bit flags; reporting both as supported sets pdwSupportedOptions to 3.
        /// </summary>
        private const int INTERFACESAFE_FOR_UNTRUSTED_CALLER = 1;
        private const int INTERFACESAFE_FOR_UNTRUSTED_DATA = 2;
        /// <summary>
        /// HRESULT values returned by the two option methods.
        /// </summary>
        private const int S_OK = 0;
        private const int E_FAIL = -2147467259;
        private const int E_NOINTERFACE = -2147467262;

        /// <summary>
        /// A4 page size in points at 72 DPI and in pixels at 96 DPI. The 210 mm width is 8.27
        /// inches, giving 595 and 794; the 297 mm height gives 842 and 1123.
        /// </summary>
        public enum A4
        {
            Width72DPI = 595,
            Height72DPI = 842,
            Width96DPI = 794,
            Height96DPI = 1123
        }

        /// <summary>
        /// Event interface exposed to COM clients through ComSourceInterfaces. The fixed DispId is
        /// the dispatch number script hosts bind OnButtonClick to.
        /// </summary>
        public interface UserControlEvents
        {
            [DispId(1610743809)]
            void OnButtonClick(int NumVal);
        }

        /// <summary>
        /// Builds the designer controls, then enables only the open and Word-import buttons,
        /// because every other tool needs a loaded document; the load paths enable the rest.
        /// Document is still null here, so the Dispose call does nothing. Menu items borrow their
        /// images from the matching toolbar buttons.
        /// </summary>
        public SignControl()
        {
            DefaultPrintMode = PdfPrintMode.CutMargin;
            InitializeComponent();
            Document?.Dispose();
            ShowToolbar = true;
            ShowBookmarks = true;
            UpdateEnabled();
            foreach (ToolStripItem item in _toolStrip.Items)
            {
                if (item.Name == "_openButton" || item.Name == "btnWord")
                {
                    item.Enabled = true;
                }
                else
                {
                    item.Enabled = false;
                }
            }
            // The search box shows grey hint text; the two focus handlers swap it in and out.
            txtSearch.LostFocus += txtSearch_LostFocus;
            txtSearch.GotFocus += txtSearch_GotFocus;
            txtSearch.ForeColor = Color.DarkGray;
            // Working folder is roaming AppData\PRINERA. CreateDirectory does nothing for an
            // existing folder, so the TempFile call below needs no existence check.
            _tempFolder = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\PRINERA";
            if (!Directory.Exists(_tempFolder))
            {
                Directory.CreateDirectory(_tempFolder);
            }
            //OpenFileFromUrl 与导入 Word/Excel 把文件写入 TempFile，须先建好
            Directory.CreateDirectory(_tempFolder + @"\TempFile");
            mnOpen.Image = _openButton.Image;
            mnSave.Image = _saveButton.Image;
            mnPrint.Image = _printButton.Image;
            mnWord.Image = btnWord.Image;
            mnZoomIn.Image = _zoomInButton.Image;
            mnZoomout.Image = _zoomOutButton.Image;
            mnFirst.Image = btnFirst.Image;
            mnPrevious.Image = btnPrevious.Image;
            mnNext.Image = btnNext.Image;
            mnLast.Image = btnLast.Image;
            mnLeftRotate.Image = btnRotateLeft.Image;
            mnRightRotate.Image = btnRotateRight.Image;
            mnContent.Image = btnSearch.Image;
            mnSign.Image = btnSign.Image;
            pbProgress.Height = 20;
            if (ShowBookmarks)
            {
                mnBookMarks.Text = "隐藏目录";
            }
            else
            {
                mnBookMarks.Text = "显示目录";
            }
        }

        /// <summary>
        /// Runs during COM registration of the assembly. The key arrives as a full
        /// HKEY_CLASSES_ROOT path, so that prefix is stripped before the key is opened under
        /// ClassesRoot. The method writes the key and GUID to guid.txt in the current directory and
        /// adds an empty Control subkey, which marks the class as an ActiveX control for
        /// containers. It also stores the assembly's CodeBase under InprocServer32 so the DLL can
        /// be located.
        /// </summary>
        [ComRegisterFunction]
        public static void RegisterClass(string key)
        {
            StringBuilder sb = new StringBuilder(key);
            sb.Replace(@"HKEY_CLASSES_ROOT\", "");
            Type type = Type.GetTypeFromProgID("CalneVelActiveX.SignControl");
            Console.WriteLine("ProgID=CalneVelActiveX.SignControl GUID={0}.", type.GUID);
            StreamWriter writer = File.CreateText("guid.txt");
            writer.WriteLine(sb.ToString());
            writer.WriteLine(type.GUID.ToString());
            writer.Close();
            RegistryKey classKey = Registry.ClassesRoot.OpenSubKey(sb.ToString(), true);
            classKey.CreateSubKey("Control").Close();
            RegistryKey inprocServer32 = classKey.OpenSubKey("InprocServer32", true);
            inprocServer32.SetValue("CodeBase", Assembly.GetExecutingAssembly().CodeBase);
            inprocServer32.Close();
            classKey.Close();
        }

        /// <summary>
        /// Runs during COM unregistration. It strips the same prefix and removes the Control
        /// subkey; the false argument means a missing key does not throw.
        /// </summary>
        [ComUnregisterFunction]
        public static void UnregisterClass(string key)
        {
            StringBuilder sb = new StringBuilder(key);
            sb.Replace(@"HKEY_CLASSES_ROOT\", "");
            RegistryKey classKey = Registry.ClassesRoot.OpenSubKey(sb.ToString(), true);
            classKey.DeleteSubKey("Control", false);
            classKey.OpenSubKey("InprocServer32", true);
            classKey.DeleteSubKey("CodeBase", false);
            classKey.Close();
        }

        /// <summary>
        /// Setting a different document loads it into the renderer and rebuilds the bookmark tree.
        /// Setting the same instance does nothing, and setting null only refreshes the enabled
        /// state.
        /// </summary>
        [DefaultValue(null)]
        public IPdfDocument Document
        {
            get { return _document; }
            set
            {
                if (_document != value)
                {
                    _document = value;
                    if (_document != null)
                    {
                        _renderer.Load(_document);
                        UpdateBookmarks();
                    }
                    UpdateEnabled();
                }
            }
        }

        public PdfRenderer Renderer
        {
            get { return _renderer; }
        }

        [DefaultValue(null)]
        public string DefaultDocumentName { get; set; }

        [DefaultValue(PdfPrintMode.CutMargin)]
        public PdfPrintMode DefaultPrintMode { get; set; }

        [DefaultValue(PdfViewerZoomMode.FitHeight)]
        public PdfViewerZoomMode ZoomMode
        {
            get { return _renderer.ZoomMode; }
            set { _renderer.ZoomMode = value; }
        }

        [DefaultValue(true)]
        public bool ShowToolbar
        {
            get { return _toolStrip.Visible; }
            set { _toolStrip.Visible = value; }
        }

        [DefaultValue(true)]
        public bool ShowMenu
        {
            get { return _menuStrip.Visible; }
            set { _menuStrip.Visible = value; }
        }

        [DefaultValue(null)]
        public string ServerUrl
        {
            get { return _serverUrl; }
            set { _serverUrl = value; }
        }

        /// <summary>
        /// Backed by a static field, so a value set here applies to every instance in the process.
        /// </summary>
        [DefaultValue(null)]
        public bool IsKeySign
        {
            get { return _isKeySign; }
            set { _isKeySign = value; }
        }

        /// <summary>
        /// Static as well. Turning it on makes btnSign_Click probe the key device first and makes
        /// SignPDF take the local signing path.
        /// </summary>
        public bool IsUseKeySign
        {
            get { return _isUseKeySign; }
            set { _isUseKeySign = value; }
        }

        /// <summary>
        /// KeySN and AdminAccount are stored only to be forwarded to frmSign; AdminAccount is kept
        /// in _adminPhone.
        /// </summary>
        [DefaultValue(null)]
        public string KeySN
        {
            get { return _keysn; }
            set { _keysn = value; }
        }

        [DefaultValue(null)]
        public string AdminAccount
        {
            get { return _adminPhone; }
            set { _adminPhone = value; }
        }

        /// <summary>
        /// Read and written as the enum member name. The setter throws from Enum.Parse for text
        /// that is not a UKeyType member.
        /// </summary>
        [DefaultValue(null)]
        public string KeyType
        {
            get { return ukeyType.ToString(); }
            set { ukeyType = (UKeyType)Enum.Parse(typeof(UKeyType), value); }
        }

        /// <summary>
        /// Semicolon-separated list of allowed key types. The getter returns each name followed by
        /// ';', for example HaiTai;HaiTaiGM;. The setter splits on ';' and skips empty pieces, so a
        /// trailing separator is harmless. An unknown name throws partway through, leaving _ukeys
        /// with only the names parsed before it, because the list was already cleared.
        /// </summary>
        [DefaultValue(null)]
        public string KeyTypes
        {
            get
            {
                string keyTypes = string.Empty;
                foreach (UKeyType keyType in _ukeys)
                {
                    keyTypes = keyTypes + keyType.ToString() + ";";
                }
                return keyTypes;
            }
            set
            {
                string[] arrKeyTypes = value.Split(';');
                _ukeys.Clear();
                for (int i = 0; i < arrKeyTypes.Length; i++)
                {
                    if (!string.IsNullOrEmpty(arrKeyTypes[i]))
                    {
                        _ukeys.Add((UKeyType)Enum.Parse(typeof(UKeyType), arrKeyTypes[i]));
                    }
                }
            }
        }

        /// <summary>
        /// Setting the flag immediately re-evaluates whether the bookmark pane is shown.
        /// </summary>
        [DefaultValue(true)]
        public bool ShowBookmarks
        {
            get { return _showBookmarks; }
            set
            {
                _showBookmarks = value;
                UpdateBookmarks();
            }
        }

        [DefaultValue(null)]
        public string DefaultPrinter { get; set; }

        /// <summary>
        /// The bookmark pane is shown only when the flag is on, a document is loaded and it has at
        /// least one bookmark. Each call rebuilds the tree from scratch, so a new document replaces
        /// the old entries.
        /// </summary>
        private void UpdateBookmarks()
        {
            bool visible = _showBookmarks && _document != null && _document.Bookmarks.Count > 0;
            _container.Panel1Collapsed = !visible;
            if (visible)
            {
                _container.Panel1Collapsed = false;
                _bookmarks.Nodes.Clear();
                foreach (var bookmark in _document.Bookmarks)
                {
                    _bookmarks.Nodes.Add(GetBookmarkNode(bookmark));
                }
            }
        }

        /// <summary>
        /// Reports both flags as supported for any interface. It then enables the caller flag for
        /// the dispatch IDs, or the data flag for the persistence IDs, each only if its field is
        /// true. Any other riid gets E_NOINTERFACE. With both fields true, a dispatch query returns
        /// S_OK with enabled options set to 1.
        /// </summary>
        public int GetInterfaceSafetyOptions(ref Guid riid, ref int pdwSupportedOptions, ref int pdwEnabledOptions)
        {
            int result = E_FAIL;
            string strGuid = riid.ToString("B");
            pdwSupportedOptions = INTERFACESAFE_FOR_UNTRUSTED_CALLER | INTERFACESAFE_FOR_UNTRUSTED_DATA;
            switch (strGuid)
            {
                case _IID_IDispatch:
                case _IID_IDispatchEx:
                    result = S_OK;
                    pdwEnabledOptions = 0;
                    if (_fSafeForScripting)
                    {
                        pdwEnabledOptions = INTERFACESAFE_FOR_UNTRUSTED_CALLER;
                    }
                    break;
                case _IID_IPersistStorage:
                case _IID_IPersistStream:
                case _IID_IPersistPropertyBag:
                    result = S_OK;
                    pdwEnabledOptions = 0;
                    if (_fSafeForInitializing)
                    {
                        pdwEnabledOptions = INTERFACESAFE_FOR_UNTRUSTED_DATA;
                    }
                    break;
                default:
                    result = E_NOINTERFACE;
                    break;
            }
            return result;
        }

        /// <summary>
        /// Accepts a request only when the requested bits under the mask equal exactly the single
        /// flag for that interface group and the matching field is true; otherwise E_FAIL is
        /// returned. For a dispatch ID, mask 3 with options 1 gives 1 and succeeds, while options 3
        /// gives 3 and fails. Unknown IDs return E_NOINTERFACE.
        /// </summary>
        public int SetInterfaceSafetyOptions(ref Guid riid, int dwOptionSetMask, int dwEnabledOptions)
        {
            int result = E_FAIL;
            string strGuid = riid.ToString("B");
            switch (strGuid)
            {
                case _IID_IDispatch:
                case _IID_IDispatchEx:
                    if ((dwEnabledOptions & dwOptionSetMask) == INTERFACESAFE_FOR_UNTRUSTED_CALLER && _fSafeForScripting)
                    {
                        result = S_OK;
                    }
                    break;
                case _IID_IPersistStorage:
                case _IID_IPersistStream:
                case _IID_IPersistPropertyBag:
                    if ((dwEnabledOptions & dwOptionSetMask) == INTERFACESAFE_FOR_UNTRUSTED_DATA && _fSafeForInitializing)
                    {
                        result = S_OK;
                    }
                    break;
                default:
                    result = E_NOINTERFACE;
                    break;
            }
            return result;
        }

        private void _render_MouseWheel(object sender, MouseEventArgs e)
        {

        }


        /// <summary>
        /// Only re-enables the toolbar strip as a whole; enabling of individual items is handled by
        /// the load, close and sign paths.
        /// </summary>
        private void UpdateEnabled()
        {
            _toolStrip.Enabled = true;
        }



        /// <summary>
        /// Zoom text is relative to _defaultRate. At zoom 1.6 with a default of 1.333 the ratio is
        /// 1.2, shown as 120%; the int cast truncates any fraction.
        /// </summary>
        private void _zoomInButton_Click(object sender, EventArgs e)
        {
            _renderer.ZoomIn();
            txtZoom.Text = (int)(100 * (_renderer.Zoom / _defaultRate)) + "%";
        }

        private void _zoomOutButton_Click(object sender, EventArgs e)
        {
            _renderer.ZoomOut();
            txtZoom.Text = (int)(100 * (_renderer.Zoom / _defaultRate)) + "%";
        }




        /// <summary>
        /// Writes the in-memory bytes, which include any stamps, not the file on disk. ToArray
        /// copies the whole buffer whatever the position, and the Seek keeps later readers at the
        /// start. Any failure while creating or writing the file shows the resource error message.
        /// </summary>
        private void _saveButton_Click(object sender, EventArgs e)
        {
            using (var form = new SaveFileDialog())
            {
                form.DefaultExt = ".pdf";
                form.Filter = PdfiumViewer.Properties.Resources.SaveAsFilter;
                form.RestoreDirectory = true;
                form.Title = PdfiumViewer.Properties.Resources.SaveAsTitle;
                form.FileName = DefaultDocumentName;

                if (form.ShowDialog(FindForm()) == DialogResult.OK)
                {
                    try
                    {
                        FileStream outfs = new FileStream(form.FileName, FileMode.Create);
                        byte[] data = ms_PDF_souce.ToArray();
                        outfs.Write(data, 0, data.Length);
                        outfs.Close();
                        ms_PDF_souce.Seek(0, SeekOrigin.Begin);
                        return;
                    }
                    catch
                    {
                        MessageBox.Show(FindForm(), PdfiumViewer.Properties.Resources.SaveAsFailedText, PdfiumViewer.Properties.Resources.SaveAsFailedTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
        }

        /// <summary>
        /// 页面脚本调用的保存：文件只写在控件的目录（_tempFolder）之内，目录外的路径不保存，返回 false
        /// </summary>
        public bool Save(string fileName)
        {
            try
            {
                // Example with the folder ...\PRINERA\: "out.pdf" resolves to ...\PRINERA\out.pdf
                // and is written. "..\out.pdf" resolves into the parent folder, and "C:\x.pdf"
                // stays rooted because Path.Combine keeps a rooted second argument; both fail the
                // prefix test and return false. The trailing separator stops a sibling folder such
                // as ...\PRINERA2 from passing.
                string folder = Path.GetFullPath(_tempFolder) + Path.DirectorySeparatorChar;
                fileName = Path.GetFullPath(Path.Combine(folder, fileName));
                if (!fileName.StartsWith(folder, StringComparison.OrdinalIgnoreCase))
                {
                    return false;
                }
                FileStream outfs = new FileStream(fileName, FileMode.Create);
                byte[] data = ms_PDF_souce.ToArray();
                outfs.Write(data, 0, data.Length);
                outfs.Close();
                ms_PDF_souce.Seek(0, SeekOrigin.Begin);
                return true;
            }
            catch
            {
                MessageBox.Show(FindForm(), PdfiumViewer.Properties.Resources.SaveAsFailedText, PdfiumViewer.Properties.Resources.SaveAsFailedTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        /// <summary>
        /// Prints from _document, not from ms_PDF_souce. The page range defaults to the whole
        /// document, DefaultPrinter preselects a printer when it is set, a start page beyond the
        /// last page skips printing, and exceptions from printing are swallowed.
        /// </summary>
        private void _printButton_Click(object sender, EventArgs e)
        {
            using (var form = new PrintDialog())
            {
                using (var document = _document.CreatePrintDocument(DefaultPrintMode))
                {
                    form.AllowSomePages = true;
                    form.Document = document;
                    form.UseEXDialog = true;
                    //获取或设置要从此页开始打印的页码。
                    form.Document.PrinterSettings.FromPage = 1;
                    //获取或设置要在此页打印的页码。
                    form.Document.PrinterSettings.ToPage = _document.PageCount;
                    if (DefaultPrinter != null)
                    {

                        form.Document.PrinterSettings.PrinterName = DefaultPrinter;
                    }
                    if (form.ShowDialog(FindForm()) == DialogResult.OK)
                    {
                        try
                        {
                            //打印的开始页码大于文档总页数，则不进行打印
                            if (form.Document.PrinterSettings.FromPage <= _document.PageCount)
                            {
                                form.Document.Print();
                            }
                        }
                        catch
                        {
                            //无打印机，则不进行任何操作
                        }
                    }
                }
            }
        }


        /// <summary>
        /// Builds the tree recursively and stores each bookmark in Tag, so AfterSelect can read its
        /// zero-based PageIndex.
        /// </summary>
        private TreeNode GetBookmarkNode(PdfBookmark bookmark)
        {
            TreeNode node = new TreeNode(bookmark.Title)
            {
                Tag = bookmark
            };

            if (bookmark.Children != null)
            {
                foreach (var child in bookmark.Children)
                {
                    node.Nodes.Add(GetBookmarkNode(child));
                }
            }

            return node;
        }

        private void _bookmarks_AfterSelect(object sender, TreeViewEventArgs e)
        {
            _renderer.Page = ((PdfBookmark)e.Node.Tag).PageIndex;
        }

        private void _renderer_LinkClick(object sender, LinkClickEventArgs e)
        {
            OnLinkClick(e);
        }

        [Category("Action"), Description("Occurs when a link in the pdf document is clicked.")]
        public event LinkClickEventHandler LinkClick;


        /// <summary>
        /// Raises LinkClick with the renderer's arguments; no subscriber means nothing happens.
        /// </summary>
        protected virtual void OnLinkClick(LinkClickEventArgs e)
        {
            LinkClickEventHandler handler = LinkClick;
            handler?.Invoke(this, e);
        }


        /// <summary>
        /// Loads the chosen file twice: its bytes go into ms_PDF_souce for saving, signing and
        /// verification, and a PdfDocument is loaded from the path for display. The current
        /// document is disposed before the new file is read.
        /// </summary>
        private void _openButton_Click(object sender, EventArgs e)
        {
            using (var form = new OpenFileDialog())
            {
                form.Filter = "PDF文件 (*.pdf)|*.pdf|所有文件 (*.*)|*.*";
                form.RestoreDirectory = true;
                form.Title = "打开PDF文件";

                if (form.ShowDialog(this) != DialogResult.OK)
                    return;

                ms_PDF_souce = null;
                Document?.Dispose();
                sourcePdfFile = form.FileName;
                FileStream fs = null;
                try
                {
                    fs = new FileStream(sourcePdfFile, FileMode.Open);
                }
                catch (Exception e1)
                {
                    MessageBox.Show(e1.Message, "系统错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                byte[] Buffer = new byte[fs.Length];
                fs.Read(Buffer, 0, Buffer.Length);
                fs.Close();
                ms_PDF_souce = new MemoryStream(Buffer);
                fs.Dispose();
                Document = PdfDocument.Load(form.FileName);
                _document = Document;
                _renderer.Visible = true;
                pnMask.Visible = false;
                _renderer.Zoom = 1;
                TempPDFFileStack.Clear();//新打开的文档：撤销只回到它本身
                TempPDFFileStack.Push(form.FileName);
                // Rate is the first page's width over A4's 595 points. For a 595-wide page Rate is
                // 1 and the default zoom is 96/72 = 1.333. The two PointFromPdf calls then measure
                // that page's pixel width to derive _physicalRate.
                var Rate = _document.PageSizes[0].Width / 595;
                _defaultRate = 96.0 / 72 / Rate;
                _renderer.Zoom = _defaultRate;

                var indexP1 = _renderer.PointFromPdf(new PdfPoint(0, new PointF(0, 0)));
                var indexP2 = _renderer.PointFromPdf(new PdfPoint(0, new PointF(_document.PageSizes[0].Width - 1, 0)));
                _physicalRate = (indexP2.X - indexP1.X) / (595 * 96.0 / 72);
                // If signing mode is still on, it is ended so the previous seal cursor does not
                // carry over to the new file.
                if (btnStop.Enabled)
                {
                    btnSignStop_Click(sender, e);
                }
                txtZoom.Text = "100%";
                var aa = string.Empty;
                // Every item except undo, stop and verify is enabled. Verify is switched back on a
                // few steps later; undo and stop stay off until a stamp or a seal choice.
                foreach (ToolStripItem item in _toolStrip.Items)
                {
                    aa += item.Name + ":";
                    if (item.Name == "btnRedo" || item.Name == "btnStop" || item.Name == "btnVerify")
                    {
                        item.Enabled = false;
                    }
                    else
                    {
                        item.Enabled = true;
                    }
                }
                menuDo.Enabled = true;
                menuSign.Enabled = true;
                mnSave.Enabled = true;
                mnPrint.Enabled = true;
                mnClose.Enabled = true;
                mnInfo.Enabled = true;
                // A single-page document keeps the four navigation buttons disabled.
                if (_document.PageCount == 1)
                {
                    btnNext.Enabled = btnFirst.Enabled = btnPrevious.Enabled = btnLast.Enabled = false;
                }
                // Captured here because this is the cursor that leaving signing mode restores.
                _oldCursor = _renderer.Cursor;
                btnVerify.Enabled = true;
                _containnerContent.Panel2Collapsed = true;
                this.txtPageNum.Text = "1";
            }
        }

        /// <summary>
        /// Script-callable load with an optional user password; an empty password loads without
        /// one. It first leaves signing mode directly, then follows the same steps as the open
        /// button. It returns false if the file cannot be opened, with a message, or if any later
        /// step throws.
        /// </summary>
        public bool OpenFile(string fileName, string userPassword)
        {
            try
            {
                _canBeSign = false;
                _renderer.IsSigning = false;
                _signImage = null;
                _renderer.Cursor = _oldCursor;
                btnStop.Enabled = false;
                sourcePdfFile = fileName;
                FileStream fs = null;
                try
                {
                    fs = new FileStream(sourcePdfFile, FileMode.Open);
                }
                catch (Exception e1)
                {
                    MessageBox.Show(e1.Message, "系统错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
                byte[] Buffer = new byte[fs.Length];
                fs.Read(Buffer, 0, Buffer.Length);
                fs.Close();
                ms_PDF_souce = new MemoryStream(Buffer);
                fs.Dispose();
                if (!string.IsNullOrEmpty(userPassword))
                {
                    Document = PdfDocument.Load(fileName, userPassword);
                }
                else
                {
                    Document = PdfDocument.Load(fileName);
                }

                _document = Document;
                _renderer.Visible = true;
                pnMask.Visible = false;
                _renderer.Zoom = 1;
                TempPDFFileStack.Clear();
                TempPDFFileStack.Push(fileName);
                var Rate = _document.PageSizes[0].Width / 595;
                _defaultRate = 96.0 / 72 / Rate;
                _renderer.Zoom = _defaultRate;

                var indexP1 = _renderer.PointFromPdf(new PdfPoint(0, new PointF(0, 0)));
                var indexP2 = _renderer.PointFromPdf(new PdfPoint(0, new PointF(_document.PageSizes[0].Width - 1, 0)));
                _physicalRate = (indexP2.X - indexP1.X) / (595 * 96.0 / 72);

                if (btnStop.Enabled)
                {
                    btnSignStop_Click(btnSign, new EventArgs());
                }
                txtZoom.Text = "100%";
                foreach (ToolStripItem item in _toolStrip.Items)
                {
                    if (item.Name == "btnRedo" || item.Name == "btnStop" || item.Name == "btnVerify")
                    {
                        item.Enabled = false;
                    }
                    else
                    {
                        item.Enabled = true;
                    }
                }
                if (_document.PageCount == 1)
                {
                    btnNext.Enabled = btnFirst.Enabled = btnPrevious.Enabled = btnLast.Enabled = false;
                }
                _oldCursor = _renderer.Cursor;
                btnVerify.Enabled = true;
                _containnerContent.Panel2Collapsed = true;
                this.txtPageNum.Text = "1";
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Downloads to a new GUID-named file under TempFile, which the constructor created, so
        /// repeated downloads do not overwrite each other. The file is then opened through OpenFile
        /// without a password.
        /// </summary>
        public bool OpenFileFromUrl(string url)
        {
            HttpHelper httpHelper = new HttpHelper();
            var tempFileName = _tempFolder + @"\TempFile\" + Guid.NewGuid().ToString() + ".pdf";
            httpHelper.DownFile(url, tempFileName);
            OpenFile(tempFileName, string.Empty);
            return true;
        }

        /// <summary>
        /// A right-click on a page asks PDFHelper whether a seal annotation lies under the point,
        /// using the one-based current page and PDF coordinates. If one does, the seal context menu
        /// is attached to the renderer; otherwise it is detached. The check reads a copy, so
        /// ms_PDF_souce keeps its position.
        /// </summary>
        private void _renderer_MouseDown(object sender, MouseEventArgs e)
        {
            var PdfPoint = _renderer.PointToPdf(e.Location);
            if (e.Button == MouseButtons.Right)
            {
                if (_renderer.PointToPdf(e.Location).IsValid)
                {
                    MemoryStream msone = new MemoryStream();
                    ms_PDF_souce.CopyTo(msone);
                    ms_PDF_souce.Seek(0, SeekOrigin.Begin);
                    msone.Seek(0, SeekOrigin.Begin);
                    var pageIndex = _renderer.Page + 1;
                    VerifyPdfAnnotMod mod = PDFHelper.VerifyPdfAnnotSingle(msone, pageIndex, PdfPoint.Location.X, PdfPoint.Location.Y);
                    msone.Close();
                    msone.Dispose();
                    if (mod != null)
                    {
                        SealMenuStrip.Enabled = true;
                        _renderer.ContextMenuStrip = SealMenuStrip;
                        return;
                    }
                    else
                    {
                        _renderer.ContextMenuStrip = null;
                        SealMenuStrip.Visible = false;
                    }
                }
            }
        }
        
        /// <summary>
        /// Besides showing the position, lblX and lblY hold state: the seal menu handlers parse
        /// them to locate the seal. Off-page positions restore the normal cursor and leave the
        /// labels as they were. On-page positions show the seal cursor only while _canBeSign is
        /// set.
        /// </summary>
        private void _renderer_MouseMove(object sender, MouseEventArgs e)
        {
            base.OnMouseMove(e);
            var PdfPoint = _renderer.PointToPdf(e.Location);
            if (!PdfPoint.IsValid)
            {
                _renderer.Cursor = _oldCursor;
                return;
            }
            lblX.Text = ((int)PdfPoint.Location.X).ToString();
            lblY.Text = ((int)PdfPoint.Location.Y).ToString();
            txtPageNum.Text = (PdfPoint.Page + 1).ToString();
            _renderer.Focus();
            if (_canBeSign)
            {
                _renderer.Cursor = _newCursor;
            }
        }

        /// <summary>
        /// Each rotation is followed by RotateCheck, which turns signing on or off for the new
        /// rotation.
        /// </summary>
        private void btnRotateRight_Click(object sender, EventArgs e)
        {
            _renderer.RotateRight();
            RotateCheck();
        }

        private void btnRotateLeft_Click(object sender, EventArgs e)
        {
            _renderer.RotateLeft();
            RotateCheck();
        }

        /// <summary>
        /// Wired to both btnNext and mnNext. The displayed number is one-based while Page is
        /// zero-based.
        /// </summary>
        private void toolStripButton4_Click(object sender, EventArgs e)
        {
            _renderer.Page++;
            txtPageNum.Text = (_renderer.Page + 1).ToString();
        }

        private void btnPrevious_Click(object sender, EventArgs e)
        {
            _renderer.Page--;
            txtPageNum.Text = (_renderer.Page + 1).ToString();
        }

        private void btnFirst_Click(object sender, EventArgs e)
        {
            _renderer.Page = 0;
            txtPageNum.Text = "1";
        }

        private void btnLast_Click(object sender, EventArgs e)
        {
            _renderer.Page = _document.PageCount;
            txtPageNum.Text = _document.PageCount.ToString();
        }

        private void toolStripTextBox1_TextChanged(object sender, EventArgs e)
        {

        }

        private void txtPageNum_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Keeps the zoom text relative to _defaultRate. While signing, it also rebuilds the seal
        /// cursor so the stamp preview scales with the page. This rescale does not multiply by
        /// _physicalRate as btnSign_Click does.
        /// </summary>
        private void _renderer_ZoomChanged(object sender, EventArgs e)
        {
            txtZoom.Text = (int)(_renderer.Zoom / _defaultRate * 100) + "%";
            if (_renderer.IsSigning)
            {
                var newBitmap = PicSized((Bitmap)_signImage, _renderer.Zoom / _defaultRate);
                SetCursor(newBitmap, new Point(0, 0), this, _renderer.Zoom / (96.0 / 72));
            }
        }

        /// <summary>
        /// Searches with case-sensitive, whole-word matching and moves to the first hit. Each click
        /// builds a new PdfSearchManager and searches again.
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            PdfSearchManager pdfSearcher = new PdfSearchManager(_renderer);
            pdfSearcher.MatchCase = true;
            pdfSearcher.MatchWholeWord = true;
            if (!pdfSearcher.Search(txtSearch.Text))
            {
                MessageBox.Show(this, "未发现符合条件的内容。");
                return;
            }
            if (!pdfSearcher.FindNext(true))
            {
                MessageBox.Show(this, "已到达搜索搜索区域底端。");
            }
        }

        /// <summary>
        /// Shows the PDF metadata fields; if the document has no information object, the box is
        /// empty.
        /// </summary>
        private void btnInfo_Click(object sender, EventArgs e)
        {
            if (Document == null)
            {
                MessageBox.Show("请先打开文档", "文档信息", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            var info = Document.GetInformation();
            StringBuilder sb = new StringBuilder();
            if (info != null)
            {
                sb.AppendLine("作者：" + info.Author);
                sb.AppendLine("创建人：" + info.Creator);
                sb.AppendLine("关键字：" + info.Keywords);
                sb.AppendLine("生产者：" + info.Producer);
                sb.AppendLine("主题：" + info.Subject);
                sb.AppendLine("标题：" + info.Title);
                sb.AppendLine(string.Format("创建日期：{0}", info.CreationDate));
                sb.AppendLine(string.Format("修改日期：{0}", info.ModificationDate));
            }
            MessageBox.Show(sb.ToString(), "文档信息", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Stamping happens only when all three conditions hold. Because focus is one of them, a
        /// click on an unfocused renderer only focuses it and switches the wheel to pan-and-zoom.
        /// The label values parsed first are replaced by the click's own PDF coordinates.
        /// </summary>
        private void _renderer_MouseClick(object sender, MouseEventArgs e)
        {
            if (_canBeSign && _renderer.IsSigning && _renderer.Focused)
            {
                var pointX = int.Parse(lblX.Text);
                var pointY = int.Parse(lblY.Text);
                var PdfPoint = _renderer.PointToPdf(e.Location);

                pointX = (int)PdfPoint.Location.X;
                pointY = (int)PdfPoint.Location.Y;

                if (MessageBox.Show("您确定要进行签章吗？", "系统提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // Stamp width and height are the seal bitmap's pixel size.
                    var Width = _signImage.Width;
                    var Height = _signImage.Height;

                    // The scroll position saved here is restored after the signed file reloads.
                    _vsScrollValue = _renderer.VSPosition;
                    try
                    {
                        // The y passed subtracts the seal height converted from 96-DPI pixels to
                        // 72-DPI points: a 160-pixel seal clicked at y 500 gives 500 - 120 = 380.
                        // The page is the clicked page, one-based. Mode, pages, watermark, PIN and
                        // key type all come from the shared fields set by btnSign_Click.
                        SignPDF(targetBmp, Height, Width, pointX, pointY - (int)(Height / 1.3333333333333333), _signType, _pages, PdfPoint.Page + 1, _bWatermark, _watermark, pin, ukeyType);
                    }
                    catch (Exception ex)
                    {
                        //签章中途出错：与签章失败一样提示，并恢复控件
                        LogManager.WriteLog("签章失败：" + ex.Message);
                        MessageBox.Show("签章失败！" + ex.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        ms_PDF_souce.Seek(0, SeekOrigin.Begin);
                        pbProgress.Visible = false;
                        this.Enabled = true;
                    }

                    // Without continuous mode, a single stamp ends signing mode, whether it
                    // succeeded or failed.
                    if (!_continue)
                    {
                        btnSignStop_Click(sender, e);
                    }
                }
            }
            if (!_renderer.Focused)
            {
                _renderer.Focus();
                _renderer.MouseWheelMode = MouseWheelMode.PanAndZoom;
            }
        }

        /// <summary>
        /// Converts a Word file to a GUID-named PDF in TempFile and loads that PDF the same way as
        /// a newly opened file. The control is disabled during conversion and re-enabled in finally
        /// on every path, including the early return after a failed conversion. The Word import
        /// drop-down item calls this handler too. A new _fileId and the Word file's display name
        /// are recorded for the sign log.
        /// </summary>
        private void btnWord_ButtonClick(object sender, EventArgs e)
        {
            MessageBox.Show("文件中复杂格式转换为PDF文件后可能出现排版与原文件不一致。如出现排版不一致，请使用专业工具转化后再进行操作！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            try
            {
                ofDialog.Filter = "Word文件|*.doc;*.docx";
                if (ofDialog.ShowDialog() == DialogResult.OK)
                {
                    Application.DoEvents();//等待对话框关闭
                    this.Enabled = false;
                    OfficeToPdfHelper officeToPdfHelper = new OfficeToPdfHelper(ofDialog.FileName);
                    // Built directly from roaming AppData, the same root as _tempFolder, so the
                    // file lands in the TempFile folder the constructor created.
                    sourcePdfFile = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\PRINERA\TempFile\" + Guid.NewGuid().ToString() + ".pdf";
                    var result = officeToPdfHelper.WordToPDF(sourcePdfFile);

                    if (!result)
                    {
                        LogManager.WriteLog("文件转化失败：" + ofDialog.SafeFileName);
                        MessageBox.Show("文件转化失败，请使用专业工具转化后再进行操作！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    LogManager.WriteLog("文件转化成功：" + ofDialog.SafeFileName);
                    // Signing mode is ended before the new document replaces the old one.
                    btnSignStop_Click(this, e);
                    _fileId = Guid.NewGuid().ToString();
                    _FileName = ofDialog.SafeFileName;
                    FileStream fs = new FileStream(sourcePdfFile, FileMode.Open);
                    byte[] Buffer = new byte[fs.Length];
                    fs.Read(Buffer, 0, Buffer.Length);
                    fs.Close();
                    ms_PDF_souce = new MemoryStream(Buffer);

                    Document = PdfDocument.Load(sourcePdfFile);
                    _document = Document;
                    _renderer.Visible = true;
                    _renderer.Zoom = 1;
                    TempPDFFileStack.Clear();
                    TempPDFFileStack.Push(sourcePdfFile);
                    var Rate = _document.PageSizes[0].Width / 595;
                    _defaultRate = 96.0 / 72 / Rate;

                    var indexP1 = _renderer.PointFromPdf(new PdfPoint(0, new PointF(0, 0)));
                    var indexP2 = _renderer.PointFromPdf(new PdfPoint(0, new PointF(_document.PageSizes[0].Width - 1, 0)));
                    _physicalRate = (indexP2.X - indexP1.X) / (595 * 96.0 / 72);
                    _renderer.Zoom = _defaultRate;
                    if (btnStop.Enabled)
                    {
                        btnSignStop_Click(sender, e);
                    }
                    txtZoom.Text = "100%";
                    foreach (ToolStripItem item in _toolStrip.Items)
                    {
                        if (item.Name == "btnRedo" || item.Name == "btnStop" || item.Name == "btnVerify")
                        {
                            item.Enabled = false;
                        }
                        else
                        {
                            item.Enabled = true;
                        }
                    }
                    menuDo.Enabled = true;
                    menuSign.Enabled = true;
                    mnSave.Enabled = true;
                    mnPrint.Enabled = true;
                    mnClose.Enabled = true;
                    mnInfo.Enabled = true;
                    if (_document.PageCount == 1)
                    {
                        btnNext.Enabled = btnFirst.Enabled = btnPrevious.Enabled = btnLast.Enabled = false;
                    }
                    _oldCursor = _renderer.Cursor;
                    btnVerify.Enabled = true;
                    _containnerContent.Panel2Collapsed = true;
                    this.txtPageNum.Text = "1";
                }
            }
            catch (Exception ex)
            {
                LogManager.WriteLog("打开文件异常：" + ex.Message);
                MessageBox.Show("PDF文件打开失败！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                _fileId = string.Empty;
            }
            finally
            {
                this.Enabled = true;
            }
        }

        private void _toolStrip_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Restores the grey hint text when the box is left empty. GotFocus removes it only while
        /// the text still equals the hint.
        /// </summary>
        private void txtSearch_LostFocus(object sender, EventArgs e)
        {
            if (txtSearch.Text == "")
            {
                txtSearch.Text = "关键字";
                txtSearch.ForeColor = Color.DarkGray;
            }
        }

        private void txtSearch_GotFocus(object sender, EventArgs e)
        {
            if (txtSearch.Text == "关键字")
            {
                txtSearch.Text = "";
                txtSearch.ForeColor = Color.Black;
            }
        }

        /// <summary>
        /// Prepares signing mode; nothing is stamped until the page is clicked. With key signing
        /// on, it probes for a HaiTai device and then the GM variant, treating the result "0" as
        /// success, and reads the device serial number. It then shows frmSign with the current
        /// settings. If the dialog confirms, it copies the dialog's choices into the shared fields,
        /// saves the seal as a PNG and turns the seal image into the cursor.
        /// </summary>
        private void btnSign_Click(object sender, EventArgs e)
        {
            try
            {
                if (!Directory.Exists(_tempFolder + @"\TempImages"))
                {
                    Directory.CreateDirectory(_tempFolder + @"\TempImages");
                }
                if (!Directory.Exists(_tempFolder + @"\ConvertBmp"))
                {
                    Directory.CreateDirectory(_tempFolder + @"\ConvertBmp");
                }
                if (_isUseKeySign)
                {
                    HTUKeyBusiness keyBusiness = new HTUKeyBusiness();
                    string deviceResult = keyBusiness.DeviceOperations(UKeyType.HaiTai);
                    if (!deviceResult.Equals("0"))
                    {
                        deviceResult = keyBusiness.DeviceOperations(UKeyType.HaiTaiGM);
                        if (!deviceResult.Equals("0"))
                        {
                            string errorMessage = string.Empty;
                            // A result containing the DLL-load failure text is reported as a
                            // missing driver; any other result is shown as returned.
                            if (deviceResult.IndexOf("无法加载 DLL") > -1)
                            {
                                errorMessage = "未找到UKey驱动";
                            }
                            else
                            {
                                errorMessage = deviceResult;
                            }
                            MessageBox.Show("UKey设备异常(" + errorMessage + "),请检查后，再进行操作。", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            this.Enabled = true;
                            return;
                        }
                        ukeyType = UKeyType.HaiTaiGM;
                    }
                    else
                    {
                        ukeyType = UKeyType.HaiTai;
                    }
                    HTUKeyBusiness.DevInfoReturn devInfo = keyBusiness.GetDevInfo(ukeyType);
                    // Without device information the control does not enter signing mode.
                    if (devInfo == null)
                    {
                        MessageBox.Show("获取设备信息失败", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        _canBeSign = false;
                        return;
                    }
                    SerialNumber = devInfo.SerialNumber;
                }
                var frmsign = new frmSign(ClientID);
                LogManager.WriteLog("_tempFolder:" + _tempFolder);
                LogManager.WriteLog("_isKeySign:" + _isKeySign.ToString());
                LogManager.WriteLog("_isUseKeySign:" + _isUseKeySign.ToString());

                frmsign._tempFolder = _tempFolder;
                // The dialog receives the page count and the current key and server settings. Its
                // fields are read back only when it reports both _canBeSign and IsSigning.
                frmsign._PageCount = _renderer.Document.PageCount;
                frmsign._serverUrl = _serverUrl;
                frmsign._isKeySign = _isKeySign;
                frmsign._keysn = _keysn;
                frmsign._isUseKeySign = _isUseKeySign;
                frmsign.ukeyType = ukeyType;
                frmsign.ukeys = _ukeys;
                frmsign._adminPhone = _adminPhone;
                frmsign.SerialNumber = SerialNumber;
                frmsign.ShowDialog();
                if (frmsign._canBeSign)
                {
                    //签章点击后的判断
                    if (frmsign.IsSigning)
                    {
                        _signType = frmsign.SignType;
                        // In keyword mode the keyword must appear in the document under
                        // case-sensitive, whole-word matching; otherwise signing mode is not
                        // entered. The hits' bounds and matches are kept for SignPDF.
                        if (_signType == (int)iTextSharp.Prinera.SignType.Keyword)
                        {
                            var pdfSearcher = new PdfSearchManager(_renderer);
                            pdfSearcher.MatchCase = true;
                            pdfSearcher.MatchWholeWord = true;
                            if (!pdfSearcher.Search(frmsign._keyWord))
                            {
                                MessageBox.Show("未发现符合条件的关键字。", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                return;
                            }
                            _bounds = pdfSearcher._bounds;
                            _matches = pdfSearcher._matches;
                        }
                        // From here on, the shared fields hold everything _renderer_MouseClick
                        // passes to SignPDF. They keep their values after a stamp, so continuous
                        // mode can reuse them.
                        _canBeSign = true;
                        _renderer.IsSigning = true;
                        pin = frmsign.pin;
                        _signImage = frmsign._signImage;

                        ukeyType = frmsign.ukeyType;
                        _startPage = frmsign.startPage;
                        _endPage = frmsign.endPage;
                        _pages = frmsign._pages;
                        _bWatermark = frmsign._bAddWaterMark;
                        _watermark = frmsign._watermark;
                        SerialNumber = frmsign.SerialNumber;
                        _signet = frmsign.item;
                        _continue = frmsign._continue;

                        if (!Directory.Exists(_tempFolder + @"\Signet"))
                        {
                            Directory.CreateDirectory(_tempFolder + @"\Signet");
                        }
                        // A GUID file name gives each chosen seal its own PNG under Signet.
                        targetBmp = _tempFolder + @"\Signet\" + Guid.NewGuid().ToString() + ".png";
                        using (FileStream bmpFile = File.Create(targetBmp)) _signImage.Save(bmpFile, System.Drawing.Imaging.ImageFormat.Png);//经托管文件流保存（Mono 的 GDI+ 直接按原样使用 \ 路径）

                        // Cursor scale is the current zoom relative to _defaultRate times
                        // _physicalRate rounded to two places, with 0 counting as 1. At zoom
                        // 2.667, a default of 1.333 and a rate of 0.996, the scale is 2 × 1.00, so
                        // a 100-pixel seal becomes a 200-pixel cursor.
                        var bitmap = PicSized((Bitmap)frmsign._signImage, _renderer.Zoom / _defaultRate * Math.Round(_physicalRate == 0 ? 1 : _physicalRate, 2));
                        SetCursor(bitmap, new Point(0, 0), this, _renderer.Zoom / (96.0 / 72));//光标大小始终不变

                        btnStop.Enabled = true;
                        mnStop.Enabled = true;
                    }
                }
            }
            catch (Exception ex)
            {
                _canBeSign = false;
                MessageBox.Show("读取Ukey发生错误，请确认是否绑定电子印章？", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                LogManager.WriteLog(ex.Message);
                LogManager.WriteLog(ex.StackTrace);
                LogManager.WriteLog(ex.Source);
            }
        }

        /// <summary>
        /// Creates a canvas twice the image size, less the hot point, clears it to transparent and
        /// draws the image into its lower-right part. With hot point (0,0) and a 100×60 seal, the
        /// canvas is 200×120 and the image starts at (100,60), so its top-left corner sits at the
        /// canvas centre. The result becomes the renderer cursor and _newCursor, and the method
        /// also sets IsSigning.
        /// </summary>
        private void SetCursor(Bitmap cursor, Point hotPoint, SignControl pic, double zoom)
        {
            int hotPointX = hotPoint.X;
            int hotPointY = hotPoint.Y;

            Bitmap newPointer = new Bitmap(cursor.Width * 2 - hotPointX, cursor.Height * 2 - hotPointY);
            Graphics newGraphics = Graphics.FromImage(newPointer);
            newGraphics.Clear(Color.FromArgb(0, 0, 0, 0));//此方法设置背景色

            newGraphics.DrawImage(cursor, cursor.Width - hotPointX, cursor.Height - hotPointY, cursor.Width, cursor.Height);//自定义光标位置

            pic._renderer.IsSigning = true;
            _renderer.Cursor = new Cursor(newPointer.GetHicon());
            _newCursor = _renderer.Cursor;
            newGraphics.Dispose();

            newPointer.Dispose();
        }

        /// <summary>
        /// 根据传入图片产生新的图片
        /// </summary>
        /// <param name="picPath">图片路径</param>
        /// <param name="zoom">产生的新的图片大小系数</param>
        /// <returns>产生一个新的图片</returns>
        private Bitmap PicSized(string picPath, double zoom)
        {
            Bitmap customImage = new Bitmap(picPath);
            // Both sides are truncated: a 201×101 image at zoom 1.5 gives 301×151.
            int PicWidth = (int)(customImage.Width * (zoom));
            int PicHeight = (int)(customImage.Height * (zoom));
            Bitmap bitmap = new Bitmap(PicWidth, PicHeight);
            //新图片画布
            Graphics graphics = Graphics.FromImage(bitmap);
            graphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.High;
            graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
            graphics.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
            graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            graphics.DrawImage(customImage, new Rectangle(0, 0, PicWidth, PicHeight), new Rectangle(0, 0, customImage.Width, customImage.Height), GraphicsUnit.Pixel);
            graphics.Dispose();
            return bitmap;

        }

        /// <summary>
        /// Same scaling as the path overload but from an in-memory bitmap. The whole source is
        /// drawn into the new size with high-quality interpolation. A zoom that truncates either
        /// side to 0 makes the Bitmap constructor throw.
        /// </summary>
        private Bitmap PicSized(Bitmap originBmp, double zoom)
        {
            int PicWidth = (int)(originBmp.Width * (zoom));
            int PicHeight = (int)(originBmp.Height * (zoom));
            Bitmap bitmap = new Bitmap(PicWidth, PicHeight);
            //新图片画布
            Graphics graphics = Graphics.FromImage(bitmap);
            graphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.High;
            graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
            graphics.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
            graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            graphics.DrawImage(originBmp, new Rectangle(0, 0, PicWidth, PicHeight), new Rectangle(0, 0, originBmp.Width, originBmp.Height), GraphicsUnit.Pixel);
            graphics.Dispose();

            return bitmap;
        }

        /// <summary>
        /// Returns the first IPv4 unicast address across all interfaces, in enumeration order, or
        /// null when there is none; the sign log then records a null PrintIP.
        /// </summary>
        private IPAddress GetInternalIP()
        {
            foreach (NetworkInterface interf in NetworkInterface.GetAllNetworkInterfaces())
            {
                foreach (UnicastIPAddressInformation IPInfo in interf.GetIPProperties().UnicastAddresses)
                {
                    if (IPInfo.Address.AddressFamily == AddressFamily.InterNetwork)
                    {
                        return IPInfo.Address;
                    }
                }
            }
            return null;
        }

        /// <summary>  
        /// 本地签章
        /// </summary>  
        private void SignPDF(string targetBmp, int height, int width, int x, int y, int SignType, int[] pages, int pageIndex, bool bWatermark, string watermark, string SignaturePwd, UKeyType keyType)
        {
            // Disables the control and shows a ten-step progress bar while signing. The current
            // bytes are copied into ms_PDF_SourceOne so the original stream survives a failed
            // attempt, and the signer writes its output into msone. The bar goes 1, 2, 3 and, on
            // success, reaches 9 before it is hidden and reset.
            this.Enabled = false;
            pbProgress.Visible = true;
            pbProgress.Maximum = 10;
            pbProgress.Value = 1;
            MemoryStream ms_PDF_SourceOne = new MemoryStream();
            MemoryStream msone = new MemoryStream();
            ms_PDF_souce.CopyTo(ms_PDF_SourceOne);
            ms_PDF_SourceOne.Seek(0, SeekOrigin.Begin);
            PDFHelper._sourceFile = sourcePdfFile;
            SignPDFResult result = new SignPDFResult();
            PageCount = _renderer.Document.PageCount;
            pbProgress.Value++;
            // Takes the local key path when either key flag is set and the cloud path otherwise.
            // Both receive the same position, pages, watermark and keyword data, and both switch
            // the mode to 4 when _isQRCode is set.
            if (_isKeySign || _isUseKeySign)
            {
                if (_isQRCode)
                {
                    SignType = 4;
                }
                result = PDFHelper.SignPDF(ms_PDF_SourceOne, ref msone, targetBmp, height, width, x, y, SignType, pages, pageIndex, PageCount, bWatermark, watermark, pin, SerialNumber, keyType, _tempFolder, _matches, _bounds);
            }
            else
            {
                if (_isQRCode)
                {
                    SignType = 4;
                }

                // The cloud call identifies the signer from the chosen seal: corporate name, admin
                // phone and credit code.
                var userinfor = new APIUserInfo();
                userinfor.Name = _signet.CorpName;
                userinfor.Phone = _signet.AdminPhone;
                userinfor.IDCard = _signet.CreditCode;
                result = PDFAPIHelper.CloudSignPDF(ms_PDF_SourceOne, ref msone, targetBmp, height, width, x, y, SignType, pages, pageIndex, PageCount, bWatermark, watermark, pin, SerialNumber, _signet, userinfor, pin, _serverUrl, _tempFolder, _matches, _bounds);
            }
            // A new file ID is issued after every attempt, successful or not.
            _fileId = Guid.NewGuid().ToString();

            pbProgress.Value++;
            bool flg = false;
            // On the key paths a successful result sets flg at once. Cloud seals also need the
            // server step below before flg becomes true.
            if (result.Result)
            {
                if (_isKeySign)
                {
                    flg = true;
                }
                else if (_isUseKeySign)
                {
                    flg = true;
                }
                else
                {
                    ESignetHelper eSignetHelper = new ESignetHelper();
                    // Seals with IsTimesSign == 1 have a counted allowance. The use is reported
                    // through TimesSignSuccess, and only an ErrorCode.Success reply decrements
                    // SignleftTime, writes the sign log and accepts the stamp. The IDs are parsed
                    // with long.Parse, which throws on non-numeric text; that exception reaches
                    // the catch in _renderer_MouseClick.
                    if (_signet.IsTimesSign == 1)
                    {
                        var apiResult = eSignetHelper.TimesSignSuccess(long.Parse(_signet.ESignetTimesSignID), long.Parse(_signet.ESignetID), _signet.KeySn, 1);
                        if (apiResult.Code == ErrorCode.Success)
                        {
                            SignleftTime--;
                            Dictionary<string, string> parameters = new Dictionary<string, string>();
                            parameters.Add("SignetName", _signet.SignetName);
                            parameters.Add("KeySn", _signet.KeySn);
                            parameters.Add("FileName", _FileName);
                            parameters.Add("AdminPhone", _signet.AdminPhone);
                            // AssignPhone gets the assigned phone when IsAssign parses as true and
                            // the admin phone otherwise. bool.Parse accepts only true or false, in
                            // any letter case, and throws on other text.
                            parameters.Add("AssignPhone", bool.Parse(_signet.IsAssign)? _signet.AssignPhone:_signet.AdminPhone);
                            parameters.Add("PrintIP", GetInternalIP()?.ToString());
                            eSignetHelper.AddSignLog(_serverUrl, parameters);
                            flg = true;
                        }
                        else
                        {

                            MessageBox.Show("签章失败！" + apiResult.Msg, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            this.Enabled = true;
                        }
                    }
                    else
                    {
                        Dictionary<string, string> parameters = new Dictionary<string, string>();
                        parameters.Add("SignetName", _signet.SignetName);
                        parameters.Add("KeySn", _signet.KeySn);
                        parameters.Add("FileName", _FileName);
                        parameters.Add("AdminPhone", _signet.AdminPhone);
                        parameters.Add("AssignPhone", bool.Parse(_signet.IsAssign)? _signet.AssignPhone:_signet.AdminPhone);
                        parameters.Add("PrintIP", GetInternalIP()?.ToString());
                        eSignetHelper.AddSignLog(_serverUrl, parameters);
                        flg = true;
                    }
                }
                pbProgress.Value++;
            }
            else
            {
                LogManager.WriteLog("签章失败：" + result.Message);
                MessageBox.Show("签章失败！" + result.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.Enabled = true;
                this.Enabled = true;
                pbProgress.Visible = false;
            }
            // When flg is false, the signed output is dropped and the current document and bytes
            // stay unchanged.
            if (!flg)
            {
                ms_PDF_souce.Seek(0, SeekOrigin.Begin);
                Application.DoEvents();
                return;
            }
            pbProgress.Value++;
            // The signed bytes become the new ms_PDF_souce. They are also written to a GUID-named
            // .bin file in TempFile and read back, because the document is loaded from a path and
            // the undo stack stores paths.
            msone.Seek(0, SeekOrigin.Begin);
            ms_PDF_souce = new MemoryStream();
            msone.CopyTo(ms_PDF_souce);

            ms_PDF_souce.Seek(0, SeekOrigin.Begin);
            msone.Seek(0, SeekOrigin.Begin);
            msone = new MemoryStream(msone.ToArray());
            // Clearing the watermark flag limits the watermark to one stamp; FileIsSave records
            // that the document has changed.
            _bWatermark = false;
            FileIsSave = false;
            pbProgress.Value++;
            if (!Directory.Exists(_tempFolder + @"\TempFile"))
            {
                Directory.CreateDirectory(_tempFolder + @"\TempFile");
            }
            tempPdfFile = _tempFolder + @"\TempFile\" + Guid.NewGuid().ToString() + ".bin";
            using (FileStream outfs = new FileStream(tempPdfFile, FileMode.Create))
            {
                byte[] data = ms_PDF_souce.ToArray();
                outfs.Write(data, 0, data.Length);
                outfs.Close();
                outfs.Dispose();
            }
            ms_PDF_souce.Seek(0, SeekOrigin.Begin);
            pbProgress.Value++;
            FileStream fs = new FileStream(tempPdfFile, FileMode.Open);
            byte[] Buffer = new byte[fs.Length];
            fs.Read(Buffer, 0, Buffer.Length);
            fs.Close();
            ms_PDF_souce = new MemoryStream(Buffer);
            Application.DoEvents();
            pbProgress.Value++;
            Document?.Dispose();
            Document = PdfDocument.Load(tempPdfFile);

            // Restores the scroll position from before the stamp and clears the renderer markers
            // left from the previous document.
            _renderer.SetDisplayRectLocation(new Point(0, -_vsScrollValue));
            _renderer.Markers.Clear();
            Application.DoEvents();
            pbProgress.Value++;
            // Pushing the new file makes it the undo target; undo is enabled whenever the stack
            // holds more than the opened file.
            TempPDFFileStack.Push(tempPdfFile);
            if (TempPDFFileStack.Count <= 1)
            {
                btnRedo.Enabled = false;
                mnRedo.Enabled = false;
            }
            else
            {
                btnRedo.Enabled = true;
                mnRedo.Enabled = true;
            }

            ms_PDF_SourceOne.Close();
            msone.Close();
            ms_PDF_SourceOne.Dispose();
            msone.Dispose();
            pbProgress.Visible = false;
            pbProgress.Value = 0;
            this.Enabled = true;
        }

        private void _toolStrip_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {

        }

        /// <summary>
        /// The menu items forward to the matching toolbar handlers, so both share one
        /// implementation.
        /// </summary>
        private void mnOpen_Click(object sender, EventArgs e)
        {
            _openButton_Click(sender, e);
        }

        private void mnSave_Click(object sender, EventArgs e)
        {
            _saveButton_Click(sender, e);
        }

        private void mnWord_Click(object sender, EventArgs e)
        {
            btnWord_ButtonClick(sender, e);
        }

        private void mnPrint_Click(object sender, EventArgs e)
        {
            _printButton_Click(sender, e);
        }



        private void mnZoomIn_Click(object sender, EventArgs e)
        {
            _zoomInButton_Click(sender, e);
        }

        private void mnZoomout_Click(object sender, EventArgs e)
        {
            _zoomOutButton_Click(sender, e);
        }

        private void mnFirst_Click(object sender, EventArgs e)
        {
            btnFirst_Click(sender, e);
        }

        private void mnPrevious_Click(object sender, EventArgs e)
        {
            btnPrevious_Click(sender, e);
        }

        private void mnNext_Click(object sender, EventArgs e)
        {
            toolStripButton4_Click(sender, e);
        }

        private void mnLast_Click(object sender, EventArgs e)
        {
            btnLast_Click(sender, e);
        }

        private void mnLeftRotate_Click(object sender, EventArgs e)
        {
            btnRotateLeft_Click(sender, e);
        }

        private void mnRightRotate_Click(object sender, EventArgs e)
        {
            btnRotateRight_Click(sender, e);
        }

        /// <summary>
        /// Keeps a single search window: it is created on first use, the Disposed handler clears
        /// the field when the window closes, and later clicks only focus it.
        /// </summary>
        private void mnContent_Click(object sender, EventArgs e)
        {
            if (_searchForm == null)
            {
                _searchForm = new SearchForm(_renderer);
                _searchForm.Disposed += (s, ea) => _searchForm = null;
                _searchForm.Show(this);
            }

            _searchForm.Focus();
        }

        private void mnSign_Click(object sender, EventArgs e)
        {
            btnSign_Click(sender, e);
        }

        private void mnRedo_Click(object sender, EventArgs e)
        {
            btnRedo_Click(sender, e);
        }

        /// <summary>
        /// Undoes the latest stamp. It pops the top path only while more than one remains, then
        /// reloads the new top, so the opened file is never removed. Example: open A and stamp
        /// twice to get A, t1, t2. Undo loads t1 with the button still enabled; undo again loads A
        /// and disables it; a further undo from the menu reloads A. Verification results are
        /// cleared because they described the undone file.
        /// </summary>
        private void btnRedo_Click(object sender, EventArgs e)
        {
            FileIsSave = false;
            if (MessageBox.Show("您确定要撤销签章操作吗？", "系统提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                string filePath = string.Empty;
                if (TempPDFFileStack.Count > 1)
                {
                    TempPDFFileStack.Pop();
                }
                filePath = TempPDFFileStack.Peek();
                using (FileStream fs = new FileStream(filePath, FileMode.Open))
                {

                    byte[] Buffer = new byte[fs.Length];
                    fs.Read(Buffer, 0, Buffer.Length);
                    fs.Close();
                    ms_PDF_souce = new MemoryStream(Buffer);
                }
                Document?.Dispose();
                Document = PdfDocument.Load(filePath);
                _document = Document;
                if (TempPDFFileStack.Count <= 1)
                {
                    btnRedo.Enabled = false;
                }
                else
                {
                    btnRedo.Enabled = true;
                }
                lvVerify.Items.Clear();
                lvVerify.BeginUpdate();

                lvVerify.EndUpdate();
                _containnerContent.Panel2Collapsed = true;
                verifyPDFResult = null;
            }
        }

        /// <summary>
        /// 文档核验
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void btnVerify_Click(object sender, EventArgs e)
        {
            // Verifies a copy of the current bytes so ms_PDF_souce stays at position 0. A null
            // result shows a failure message. Zero seals keeps the results pane hidden. Otherwise
            // the pane opens and lists one item per signature, in the order of PDFSignetInfos.
            MemoryStream ms = new MemoryStream();
            ms_PDF_souce.CopyTo(ms);
            ms_PDF_souce.Seek(0, SeekOrigin.Begin);
            ms.Seek(0, SeekOrigin.Begin);
            verifyPDFResult = PDFHelper.VerifyPDF(ms);
            ms.Close();
            ms.Dispose();
            if (verifyPDFResult == null)
            {
                MessageBox.Show("核验文档失败！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            if (verifyPDFResult.SignetCount == 0)
            {
                MessageBox.Show("没有检测到电子印章！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                _containnerContent.Panel2Collapsed = true;
                return;
            }
            _containnerContent.Panel2Collapsed = false;
            lvVerify.Items.Clear();
            lvVerify.BeginUpdate();
            for (int i = 0; i < verifyPDFResult.PDFSignetInfos.Count; i++)
            {
                ListViewItem lvimg = new ListViewItem();
                // Image 0 marks a verified signature and image 1 one that failed verification;
                // failed ones are also drawn in red.
                lvimg.ImageIndex = verifyPDFResult.PDFSignetInfos[i].IsVerify ? 0 : 1;
                lvimg.Text = verifyPDFResult.PDFSignetInfos[i].SubjectDN;
                lvimg.Name = verifyPDFResult.PDFSignetInfos[i].SignatureName;
                // Item text is the CN value of the subject DN. For "CN=Demo Seal, O=Org" the
                // string is cut at "CN=" and at the first comma, leaving "Demo Seal"; with no
                // comma after it, the rest of the string is used. The DN is expected to contain
                // "CN=".
                var cnString = verifyPDFResult.PDFSignetInfos[i].SubjectDN.Substring(verifyPDFResult.PDFSignetInfos[i].SubjectDN.IndexOf("CN="));
                if (cnString.IndexOf(",") > 0)
                {
                    cnString = cnString.Substring(0, cnString.IndexOf(","));
                    lvimg.Text = cnString.Substring(cnString.IndexOf("CN=") + 3);
                }
                else
                {
                    lvimg.Text = cnString.Substring(cnString.IndexOf("CN=") + 3);
                }
                Font f = new Font("微软雅黑", 9);
                lvimg.Font = f;
                if (!verifyPDFResult.PDFSignetInfos[i].IsVerify)
                {
                    lvimg.ForeColor = Color.Red;
                }
                lvVerify.Items.Add(lvimg);
            }
            lvVerify.EndUpdate();
        }

        private void mnOfflineVerify_Click(object sender, EventArgs e)
        {
            btnVerify_Click(sender, e);
        }

        private void mnInfo_Click(object sender, EventArgs e)
        {
            btnInfo_Click(sender, e);
        }

        private void mnBookMarks_Click(object sender, EventArgs e)
        {
            ShowBookmarks = !ShowBookmarks;
            if (ShowBookmarks)
            {
                mnBookMarks.Text = "隐藏目录";
            }
            else
            {
                mnBookMarks.Text = "显示目录";
            }
        }

        /// <summary>
        /// Shows the certificate of the selected signature. The list index is used directly as the
        /// PDFSignetInfos index, so the list must keep the order built by btnVerify_Click.
        /// </summary>
        private void lvVerify_DoubleClick(object sender, EventArgs e)
        {
            var lvList = lvVerify.SelectedItems;
            if (lvList.Count == 0)
            {
                MessageBox.Show("请选择签名，再进行操作。", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            var signetInfo = verifyPDFResult.PDFSignetInfos[lvList[0].Index];
            if (signetInfo.Cert == null)
            {
                MessageBox.Show("未找到证书。", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            X509Certificate2UI.DisplayCertificate(signetInfo.Cert, WinAPIHelper.GetForegroundWindow());
        }

        private void btnHide_Click(object sender, EventArgs e)
        {
            _containnerContent.Panel2Collapsed = true;
        }

        /// <summary>
        /// Scrolls to the selected seal. i is (page - 1) × (page height in pixels at the relative
        /// zoom + 25); ii is the distance from the page top down to Rect[3] in PDF coordinates. At
        /// 100%, page 2 of 842-point pages gives i = 1147, and a Rect[3] of 700 gives ii = 189, so
        /// the view moves to y -1336. SealInfos must share PDFSignetInfos' indexing.
        /// </summary>
        private void lvVerify_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (lvVerify.SelectedItems.Count > 0)
            {
                var sealInfo = verifyPDFResult.PDFSignetInfos[lvVerify.SelectedItems[0].Index];
                var sitem = verifyPDFResult.SealInfos[lvVerify.SelectedItems[0].Index];
                int i = (int)(Convert.ToDouble(sitem.Page - 1) * (_renderer.Document.PageSizes[sitem.Page - 1].Height * (_renderer.Zoom / _defaultRate) / 72 * 96 + 25));
                int ii = (int)(_renderer.Document.PageSizes[sitem.Page - 1].Height * (_renderer.Zoom / _defaultRate) / 72 * 96 - verifyPDFResult.SealInfos[lvVerify.SelectedItems[0].Index].Rect[3] * (_renderer.Zoom / _defaultRate) / 72 * 96);
                _renderer.SetDisplayRectLocation(new Point(0, -i - ii));
            }

        }
        #region 签章快捷菜单代码
        /// <summary>
        /// Shows details of the seal at the coordinates last written to lblX and lblY, on the
        /// current page. Those labels hold the pointer position from the last MouseMove over a
        /// page.
        /// </summary>
        private void CheckSealBtn_Click(object sender, EventArgs e)
        {
            MemoryStream ms = new MemoryStream();
            ms_PDF_souce.CopyTo(ms);
            ms_PDF_souce.Seek(0, SeekOrigin.Begin);
            ms.Seek(0, SeekOrigin.Begin);
            VerifyPdfAnnotMod mod = PDFHelper.VerifyPdfAnnot(ms, _renderer.Page + 1, (float)Convert.ToDouble(lblX.Text), (float)Convert.ToDouble(lblY.Text));
            if (mod != null)
            {
                SignetInfoFrm frm = new SignetInfoFrm(mod);
                frm.ShowDialog();
            }
            ms.Close();
            ms.Dispose();
        }

        #endregion

        /// <summary>
        /// 文档页面跳转
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtPageNum_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter jumps to a one-based page number from 1 to the page count. Text that is not a
            // number, or is out of range, shows an error and leaves the page unchanged.
            if (e.KeyCode == Keys.Enter)
            {
                int num_v;
                if (int.TryParse(this.txtPageNum.Text, out num_v) && num_v > 0 && num_v <= this._document.PageCount)
                {
                    this._renderer.Page = num_v - 1;
                    return;
                }
                MessageBox.Show("输入页码有误！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Closes the document, then disables the document-related menus; the open and import
        /// entries stay available.
        /// </summary>
        private void 关闭文件ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Close();
            menuDo.Enabled = false;
            menuSign.Enabled = false;
            mnInfo.Enabled = false;
            mnSave.Enabled = false;
            mnPrint.Enabled = false;
            mnClose.Enabled = false;
        }

        /// <summary>
        /// Shows ProductVersion, which comes from the assembly's version attributes.
        /// </summary>
        private void 控件版本ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("版本：" + ProductVersion);
            sb.AppendLine("所有权： 2021 © 示例软件有限公司");
            MessageBox.Show(sb.ToString(), "版本信息", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Uses the same seal lookup as CheckSealBtn_Click, but shows the seal's certificate. Its
        /// encoded bytes are imported into an X509Certificate2 for the system certificate dialog,
        /// and a seal without a certificate gets a warning.
        /// </summary>
        void CheckSealCertBtn_Click(object sender, EventArgs e)
        {
            MemoryStream ms = new MemoryStream();
            ms_PDF_souce.CopyTo(ms);
            ms_PDF_souce.Seek(0, SeekOrigin.Begin);
            ms.Seek(0, SeekOrigin.Begin);
            VerifyPdfAnnotMod mod = PDFHelper.VerifyPdfAnnot(ms, _renderer.Page + 1, (float)Convert.ToDouble(lblX.Text), (float)Convert.ToDouble(lblY.Text));
            if (mod != null)
            {
                if (mod.Cert == null)
                {
                    MessageBox.Show("未找到证书。", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                X509Certificate2 x509Certificate2 = new X509Certificate2();
                x509Certificate2.Import(mod.Cert.GetEncoded());
                X509Certificate2UI.DisplayCertificate(x509Certificate2, WinAPIHelper.GetForegroundWindow());
            }
            ms.Close();
            ms.Dispose();
        }

        private void mnExcel_Click(object sender, EventArgs e)
        {
            btnImportExcel_Click(sender, e);
        }

        /// <summary>
        /// Excel counterpart of btnWord_ButtonClick, with the same temporary PDF path and load
        /// steps. Here the control is not disabled during conversion, but finally still re-enables
        /// it.
        /// </summary>
        private void btnImportExcel_Click(object sender, EventArgs e)
        {
            MessageBox.Show("文件中复杂格式转换为PDF文件后可能出现排版与原文件不一致。如出现排版不一致，请使用专业工具转化后再进行操作！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            try
            {
                ofDialog.Filter = "Excel文件|*.xls;*.xlsx";
                if (ofDialog.ShowDialog() == DialogResult.OK)
                {
                    Application.DoEvents();//等待对话框关闭
                    OfficeToPdfHelper officeToPdfHelper = new OfficeToPdfHelper(ofDialog.FileName);
                    sourcePdfFile = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\PRINERA\TempFile\" + Guid.NewGuid().ToString() + ".pdf";
                    var result = officeToPdfHelper.ExcelToPDF(sourcePdfFile);

                    if (!result)
                    {
                        MessageBox.Show("文件转化失败，请使用专业工具转化后再进行操作！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    LogManager.WriteLog("文件转化成功：" + ofDialog.SafeFileName);
                    btnSignStop_Click(this, e);
                    _fileId = Guid.NewGuid().ToString();
                    _FileName = ofDialog.SafeFileName;
                    FileStream fs = new FileStream(sourcePdfFile, FileMode.Open);
                    byte[] Buffer = new byte[fs.Length];
                    fs.Read(Buffer, 0, Buffer.Length);
                    fs.Close();
                    ms_PDF_souce = new MemoryStream(Buffer);

                    Document = PdfDocument.Load(sourcePdfFile);
                    _document = Document;
                    _renderer.Visible = true;
                    _renderer.Zoom = 1;
                    TempPDFFileStack.Clear();
                    TempPDFFileStack.Push(sourcePdfFile);
                    var Rate = _document.PageSizes[0].Width / 595;
                    _defaultRate = 96.0 / 72 / Rate;
                    _renderer.Zoom = _defaultRate;
                    if (btnStop.Enabled)
                    {
                        btnSignStop_Click(sender, e);
                    }
                    txtZoom.Text = "100%";
                    foreach (ToolStripItem item in _toolStrip.Items)
                    {
                        if (item.Name == "btnRedo" || item.Name == "btnStop" || item.Name == "btnVerify")
                        {
                            item.Enabled = false;
                        }
                        else
                        {
                            item.Enabled = true;
                        }
                    }
                    if (_document.PageCount == 1)
                    {
                        btnNext.Enabled = btnFirst.Enabled = btnPrevious.Enabled = btnLast.Enabled = false;
                    }
                    _oldCursor = _renderer.Cursor;
                    btnVerify.Enabled = true;
                    _containnerContent.Panel2Collapsed = true;
                    this.txtPageNum.Text = "1";
                }
            }
            catch
            {
                MessageBox.Show("PDF文件打开失败！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                _fileId = string.Empty;
            }
            finally
            {
                this.Enabled = true;
            }
        }

        /// <summary>
        /// Leaves signing mode: clears the flags and the seal image, and puts the saved cursor into
        /// both cursor fields so MouseMove stops showing the seal. Both stop controls are disabled.
        /// Calling it outside signing mode only repeats the same resets.
        /// </summary>
        private void btnSignStop_Click(object sender, EventArgs e)
        {
            _canBeSign = false;
            _renderer.IsSigning = false;
            _signImage = null;
            _renderer.Cursor = _oldCursor;
            _newCursor = _oldCursor;
            btnStop.Enabled = false;
            mnStop.Enabled = false;
        }


        /// <summary>
        /// Stamping is allowed only at Rotate0. Any other rotation disables both sign controls and
        /// ends signing mode in place.
        /// </summary>
        private void RotateCheck()
        {
            if (_renderer.Rotation == PdfRotation.Rotate0)
            {
                mnSign.Enabled = true;
                btnSign.Enabled = true;
            }
            else
            {
                mnSign.Enabled = false;
                btnSign.Enabled = false;
                _canBeSign = false;
                _renderer.IsSigning = false;
                _signImage = null;
                _renderer.Cursor = _oldCursor;
                btnStop.Enabled = false;
            }
        }

        /// <summary>
        /// Script-callable switch for toolbar items named in a semicolon-separated list. Status 0
        /// enables, 1 disables, 2 hides and 3 shows; other values do nothing. Names must equal an
        /// item's Name exactly: "btnSign;btnVerify" with status 2 hides both, and unknown names are
        /// ignored.
        /// </summary>
        public void EnableToolBardItems(string items, int status)
        {
            var toolStripItemCollection = _toolStrip.Items;
            string[] arrItems = items.Split(';');
            foreach (ToolStripItem item in toolStripItemCollection)
            {
                for (int i = 0; i < arrItems.Length; i++)
                {
                    if (arrItems[i].Equals(item.Name))
                    {
                        switch (status)
                        {
                            case 0:
                                item.Enabled = true;
                                break;
                            case 1:
                                item.Enabled = false;
                                break;
                            case 2:
                                item.Visible = false;
                                break;
                            case 3:
                                item.Visible = true;
                                break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Does nothing when no document is loaded. Otherwise it disposes the document and the byte
        /// stream, covers the renderer with the mask panel, hides bookmarks and returns the toolbar
        /// to the no-document state, with only open and Word import enabled. Anything that reads
        /// ms_PDF_souce afterwards needs a new load first.
        /// </summary>
        public void Close()
        {
            if (this.Document != null)
            {
                this.Document.Dispose();
                this._renderer.Visible = false;
                this.pnMask.Visible = true;
                ShowBookmarks = false;
                this.ms_PDF_souce.Close();
                this.ms_PDF_souce.Dispose();
                foreach (ToolStripItem item in _toolStrip.Items)
                {
                    if (item.Name == "_openButton" || item.Name == "btnWord")
                    {
                        item.Enabled = true;
                    }
                    else
                    {
                        item.Enabled = false;
                    }
                }
            }
        }

        private void pnMask_Paint(object sender, PaintEventArgs e)
        {

        }

        private void SealMenuStrip_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {

        }

        /// <summary>
        /// Ends the whole application after confirmation, not only this control.
        /// </summary>
        private void mnExit_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("您确定要退出系统吗？", "系统提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                Application.Exit();
            }
        }

        private void mnStop_Click(object sender, EventArgs e)
        {
            btnSignStop_Click(sender, e);
        }

        /// <summary>
        /// Disposes the designer components container, which owns the image list, tooltip and
        /// context menu, before the base control. The document and byte stream are released by
        /// Close, not here.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ToolStrip _toolStrip;
        private System.Windows.Forms.ToolStripButton _saveButton;
        private System.Windows.Forms.ToolStripButton _printButton;
        private System.Windows.Forms.ToolStripSeparator sp1;
        private System.Windows.Forms.ToolStripButton _zoomInButton;
        private System.Windows.Forms.ToolStripButton _zoomOutButton;
        private System.Windows.Forms.SplitContainer _container;
        private System.Windows.Forms.ToolStripButton _openButton;
        private System.Windows.Forms.ToolStripSeparator sp0;
        private System.Windows.Forms.ToolStripTextBox txtZoom;
        private System.Windows.Forms.ToolStripSeparator sp2;
        private System.Windows.Forms.ToolStripLabel lblL;
        /// <summary>
        /// Shows the pointer's PDF x coordinate; the seal menu handlers parse it back as a number.
        /// </summary>
        private System.Windows.Forms.ToolStripLabel lblX;
        private System.Windows.Forms.ToolStripLabel lblT;
        private System.Windows.Forms.ToolStripLabel lblY;
        private System.Windows.Forms.ToolStripSeparator sp5;
        private System.Windows.Forms.ToolStripButton btnFirst;
        private System.Windows.Forms.ToolStripButton btnPrevious;
        private System.Windows.Forms.ToolStripTextBox txtPageNum;
        private System.Windows.Forms.ToolStripButton btnNext;
        private System.Windows.Forms.ToolStripButton btnLast;
        private System.Windows.Forms.ToolStripSeparator sp3;
        private System.Windows.Forms.ToolStripButton btnRotateLeft;
        private System.Windows.Forms.ToolStripButton btnRotateRight;
        private System.Windows.Forms.ToolStripSeparator sp4;
        private System.Windows.Forms.ToolStripButton btnSign;
        private System.Windows.Forms.ToolStripButton btnRedo;
        private System.Windows.Forms.ToolStripSeparator sp7;
        private System.Windows.Forms.ToolStripButton btnStop;
        private System.Windows.Forms.ToolStripLabel lblSearch;
        private System.Windows.Forms.ToolStripTextBox txtSearch;
        private System.Windows.Forms.ToolStripButton btnSearch;
        private System.Windows.Forms.ToolStripSeparator sp6;
        /// <summary>
        /// Split button: its main click imports Word, and its drop-down holds the Word and Excel
        /// import items.
        /// </summary>
        private System.Windows.Forms.ToolStripSplitButton btnWord;
        private System.Windows.Forms.ToolStripMenuItem btnImportWord;
        private System.Windows.Forms.ToolStripMenuItem btnImportExcel;
        private System.Windows.Forms.ToolStripButton btnInfo;
        private System.Windows.Forms.ToolStripButton btnVerify;
        /// <summary>
        /// Driven step by step by SignPDF; the constructor sets its height to 20.
        /// </summary>
        private System.Windows.Forms.ToolStripProgressBar pbProgress;
        private System.Windows.Forms.MenuStrip _menuStrip;
        private System.Windows.Forms.ToolStripMenuItem 文件ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem mnOpen;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem mnSave;
        private System.Windows.Forms.ToolStripMenuItem mnPrint;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem mnWord;
        private System.Windows.Forms.ToolStripMenuItem mnExcel;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem3;
        private System.Windows.Forms.ToolStripMenuItem mnExit;
        private System.Windows.Forms.ToolStripMenuItem menuDo;
        private System.Windows.Forms.ToolStripMenuItem mnZoomIn;
        private System.Windows.Forms.ToolStripMenuItem mnZoomout;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem4;
        private System.Windows.Forms.ToolStripMenuItem mnFirst;
        private System.Windows.Forms.ToolStripMenuItem mnPrevious;
        private System.Windows.Forms.ToolStripMenuItem mnNext;
        private System.Windows.Forms.ToolStripMenuItem mnLast;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem5;
        private System.Windows.Forms.ToolStripMenuItem mnLeftRotate;
        private System.Windows.Forms.ToolStripMenuItem mnRightRotate;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem6;
        private System.Windows.Forms.ToolStripMenuItem mnContent;
        private System.Windows.Forms.ToolStripMenuItem menuSign;
        private System.Windows.Forms.ToolStripMenuItem mnSign;
        private System.Windows.Forms.ToolStripMenuItem mnRedo;
        private System.Windows.Forms.ToolStripMenuItem mnStop;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem8;
        private System.Windows.Forms.ToolStripMenuItem mnOnlineVerify;
        private System.Windows.Forms.ToolStripMenuItem mnOfflineVerify;
        private System.Windows.Forms.ToolStripMenuItem 关于ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem mnInfo;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem7;
        private System.Windows.Forms.ToolStripMenuItem 控件版本ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem9;
        private System.Windows.Forms.ToolStripMenuItem mnBookMarks;
        /// <summary>
        /// Panel1 holds the renderer beneath the mask panel and Panel2 the verification list.
        /// Panel2 stays collapsed until verification finds seals.
        /// </summary>
        private System.Windows.Forms.SplitContainer _containnerContent;
        /// <summary>
        /// Draws the pages, converts between screen and PDF points and carries the IsSigning flag
        /// used by the sign and cursor code.
        /// </summary>
        private PdfRenderer _renderer;
        private NativeTreeView _bookmarks;
        private System.Windows.Forms.ListView lvVerify;
        /// <summary>
        /// Holds two icons indexed by btnVerify_Click: 0 for a verified signature and 1 for a
        /// failed one.
        /// </summary>
        private System.Windows.Forms.ImageList ImgLst;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.Button btnHide;
        private System.Windows.Forms.ToolTip toolTipSign;
        /// <summary>
        /// Attached to the renderer only while a seal lies under the last right-click.
        /// </summary>
        private System.Windows.Forms.ContextMenuStrip SealMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem CheckSealBtn;
        private System.Windows.Forms.ToolStripMenuItem mnClose;
        private System.Windows.Forms.ToolStripMenuItem CheckSealCertBtn;
        private System.Windows.Forms.OpenFileDialog ofDialog;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator9;
        /// <summary>
        /// Dark panel shown in place of the renderer while no document is loaded.
        /// </summary>
        private System.Windows.Forms.Panel pnMask;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;

        /// <summary>
        /// Designer-built layout: the toolbar, the menu, and a split container with bookmarks on
        /// the left and a second split on the right holding the renderer and the verification pane.
        /// The toolbar item Name values set here are matched as strings by the constructor, the
        /// load paths, Close and EnableToolBardItems. Renaming an item here therefore changes which
        /// items those loops enable.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SignControl));
            this._toolStrip = new System.Windows.Forms.ToolStrip();
            this._openButton = new System.Windows.Forms.ToolStripButton();
            this.btnWord = new System.Windows.Forms.ToolStripSplitButton();
            this.btnImportWord = new System.Windows.Forms.ToolStripMenuItem();
            this.btnImportExcel = new System.Windows.Forms.ToolStripMenuItem();
            this.sp0 = new System.Windows.Forms.ToolStripSeparator();
            this._saveButton = new System.Windows.Forms.ToolStripButton();
            this._printButton = new System.Windows.Forms.ToolStripButton();
            this.sp1 = new System.Windows.Forms.ToolStripSeparator();
            this._zoomInButton = new System.Windows.Forms.ToolStripButton();
            this.txtZoom = new System.Windows.Forms.ToolStripTextBox();
            this._zoomOutButton = new System.Windows.Forms.ToolStripButton();
            this.sp2 = new System.Windows.Forms.ToolStripSeparator();
            this.btnFirst = new System.Windows.Forms.ToolStripButton();
            this.btnPrevious = new System.Windows.Forms.ToolStripButton();
            this.txtPageNum = new System.Windows.Forms.ToolStripTextBox();
            this.btnNext = new System.Windows.Forms.ToolStripButton();
            this.btnLast = new System.Windows.Forms.ToolStripButton();
            this.sp3 = new System.Windows.Forms.ToolStripSeparator();
            this.btnRotateLeft = new System.Windows.Forms.ToolStripButton();
            this.btnRotateRight = new System.Windows.Forms.ToolStripButton();
            this.sp4 = new System.Windows.Forms.ToolStripSeparator();
            this.btnSign = new System.Windows.Forms.ToolStripButton();
            this.btnRedo = new System.Windows.Forms.ToolStripButton();
            this.btnStop = new System.Windows.Forms.ToolStripButton();
            this.btnVerify = new System.Windows.Forms.ToolStripButton();
            this.sp5 = new System.Windows.Forms.ToolStripSeparator();
            this.lblSearch = new System.Windows.Forms.ToolStripLabel();
            this.txtSearch = new System.Windows.Forms.ToolStripTextBox();
            this.btnSearch = new System.Windows.Forms.ToolStripButton();
            this.sp6 = new System.Windows.Forms.ToolStripSeparator();
            this.lblL = new System.Windows.Forms.ToolStripLabel();
            this.lblX = new System.Windows.Forms.ToolStripLabel();
            this.lblT = new System.Windows.Forms.ToolStripLabel();
            this.lblY = new System.Windows.Forms.ToolStripLabel();
            this.sp7 = new System.Windows.Forms.ToolStripSeparator();
            this.btnInfo = new System.Windows.Forms.ToolStripButton();
            this.pbProgress = new System.Windows.Forms.ToolStripProgressBar();
            this._container = new System.Windows.Forms.SplitContainer();
            this._containnerContent = new System.Windows.Forms.SplitContainer();
            this.pnMask = new System.Windows.Forms.Panel();
            this.btnHide = new System.Windows.Forms.Button();
            this.lvVerify = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.ImgLst = new System.Windows.Forms.ImageList(this.components);
            this._menuStrip = new System.Windows.Forms.MenuStrip();
            this.文件ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mnOpen = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.mnSave = new System.Windows.Forms.ToolStripMenuItem();
            this.mnPrint = new System.Windows.Forms.ToolStripMenuItem();
            this.mnClose = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.mnWord = new System.Windows.Forms.ToolStripMenuItem();
            this.mnExcel = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripSeparator();
            this.mnExit = new System.Windows.Forms.ToolStripMenuItem();
            this.menuDo = new System.Windows.Forms.ToolStripMenuItem();
            this.mnZoomIn = new System.Windows.Forms.ToolStripMenuItem();
            this.mnZoomout = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripSeparator();
            this.mnFirst = new System.Windows.Forms.ToolStripMenuItem();
            this.mnPrevious = new System.Windows.Forms.ToolStripMenuItem();
            this.mnNext = new System.Windows.Forms.ToolStripMenuItem();
            this.mnLast = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripSeparator();
            this.mnLeftRotate = new System.Windows.Forms.ToolStripMenuItem();
            this.mnRightRotate = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem6 = new System.Windows.Forms.ToolStripSeparator();
            this.mnContent = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem9 = new System.Windows.Forms.ToolStripSeparator();
            this.mnBookMarks = new System.Windows.Forms.ToolStripMenuItem();
            this.menuSign = new System.Windows.Forms.ToolStripMenuItem();
            this.mnSign = new System.Windows.Forms.ToolStripMenuItem();
            this.mnRedo = new System.Windows.Forms.ToolStripMenuItem();
            this.mnStop = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem8 = new System.Windows.Forms.ToolStripSeparator();
            this.mnOnlineVerify = new System.Windows.Forms.ToolStripMenuItem();
            this.mnOfflineVerify = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            this.关于ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mnInfo = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem7 = new System.Windows.Forms.ToolStripSeparator();
            this.控件版本ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolTipSign = new System.Windows.Forms.ToolTip(this.components);
            this.SealMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.CheckSealBtn = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.CheckSealCertBtn = new System.Windows.Forms.ToolStripMenuItem();
            this.ofDialog = new System.Windows.Forms.OpenFileDialog();
            this._bookmarks = new NativeTreeView();
            this._renderer = new PdfRenderer();
            this._toolStrip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._container)).BeginInit();
            this._container.Panel1.SuspendLayout();
            this._container.Panel2.SuspendLayout();
            this._container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._containnerContent)).BeginInit();
            this._containnerContent.Panel1.SuspendLayout();
            this._containnerContent.Panel2.SuspendLayout();
            this._containnerContent.SuspendLayout();
            this._menuStrip.SuspendLayout();
            this.SealMenuStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // _toolStrip
            // 
            this._toolStrip.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this._toolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this._openButton,
            this.btnWord,
            this.sp0,
            this._saveButton,
            this._printButton,
            this.sp1,
            this._zoomInButton,
            this.txtZoom,
            this._zoomOutButton,
            this.sp2,
            this.btnFirst,
            this.btnPrevious,
            this.txtPageNum,
            this.btnNext,
            this.btnLast,
            this.sp3,
            this.btnRotateLeft,
            this.btnRotateRight,
            this.sp4,
            this.btnSign,
            this.btnRedo,
            this.btnStop,
            this.btnVerify,
            this.sp5,
            this.lblSearch,
            this.txtSearch,
            this.btnSearch,
            this.sp6,
            this.lblL,
            this.lblX,
            this.lblT,
            this.lblY,
            this.sp7,
            this.btnInfo,
            this.pbProgress});
            resources.ApplyResources(this._toolStrip, "_toolStrip");
            this._toolStrip.Name = "_toolStrip";
            this._toolStrip.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this._toolStrip_ItemClicked);
            this._toolStrip.TextChanged += new System.EventHandler(this._toolStrip_TextChanged);
            // 
            // _openButton
            // 
            this._openButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this._openButton, "_openButton");
            this._openButton.Name = "_openButton";
            this._openButton.Click += new System.EventHandler(this._openButton_Click);
            // 
            // btnWord
            // 
            this.btnWord.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnWord.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnImportWord,
            this.btnImportExcel});
            resources.ApplyResources(this.btnWord, "btnWord");
            this.btnWord.Name = "btnWord";
            this.btnWord.ButtonClick += new System.EventHandler(this.btnWord_ButtonClick);
            // 
            // btnImportWord
            // 
            resources.ApplyResources(this.btnImportWord, "btnImportWord");
            this.btnImportWord.Name = "btnImportWord";
            this.btnImportWord.Click += new System.EventHandler(this.btnWord_ButtonClick);
            // 
            // btnImportExcel
            // 
            resources.ApplyResources(this.btnImportExcel, "btnImportExcel");
            this.btnImportExcel.Name = "btnImportExcel";
            this.btnImportExcel.Click += new System.EventHandler(this.btnImportExcel_Click);
            // 
            // sp0
            // 
            this.sp0.Name = "sp0";
            resources.ApplyResources(this.sp0, "sp0");
            // 
            // _saveButton
            // 
            this._saveButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this._saveButton, "_saveButton");
            this._saveButton.Name = "_saveButton";
            this._saveButton.Click += new System.EventHandler(this._saveButton_Click);
            // 
            // _printButton
            // 
            this._printButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this._printButton, "_printButton");
            this._printButton.Name = "_printButton";
            this._printButton.Click += new System.EventHandler(this._printButton_Click);
            // 
            // sp1
            // 
            this.sp1.Name = "sp1";
            resources.ApplyResources(this.sp1, "sp1");
            // 
            // _zoomInButton
            // 
            this._zoomInButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this._zoomInButton, "_zoomInButton");
            this._zoomInButton.Name = "_zoomInButton";
            this._zoomInButton.Click += new System.EventHandler(this._zoomInButton_Click);
            // 
            // txtZoom
            // 
            this.txtZoom.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.txtZoom, "txtZoom");
            this.txtZoom.Name = "txtZoom";
            this.txtZoom.TextChanged += new System.EventHandler(this.toolStripTextBox1_TextChanged);
            // 
            // _zoomOutButton
            // 
            this._zoomOutButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this._zoomOutButton, "_zoomOutButton");
            this._zoomOutButton.Name = "_zoomOutButton";
            this._zoomOutButton.Click += new System.EventHandler(this._zoomOutButton_Click);
            // 
            // sp2
            // 
            this.sp2.Name = "sp2";
            resources.ApplyResources(this.sp2, "sp2");
            // 
            // btnFirst
            // 
            this.btnFirst.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.btnFirst, "btnFirst");
            this.btnFirst.Name = "btnFirst";
            this.btnFirst.Click += new System.EventHandler(this.btnFirst_Click);
            // 
            // btnPrevious
            // 
            this.btnPrevious.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.btnPrevious, "btnPrevious");
            this.btnPrevious.Name = "btnPrevious";
            this.btnPrevious.Click += new System.EventHandler(this.btnPrevious_Click);
            // 
            // txtPageNum
            // 
            this.txtPageNum.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.txtPageNum, "txtPageNum");
            this.txtPageNum.Name = "txtPageNum";
            this.txtPageNum.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtPageNum_KeyDown);
            this.txtPageNum.TextChanged += new System.EventHandler(this.txtPageNum_TextChanged);
            // 
            // btnNext
            // 
            this.btnNext.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.btnNext, "btnNext");
            this.btnNext.Name = "btnNext";
            this.btnNext.Click += new System.EventHandler(this.toolStripButton4_Click);
            // 
            // btnLast
            // 
            this.btnLast.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.btnLast, "btnLast");
            this.btnLast.Name = "btnLast";
            this.btnLast.Click += new System.EventHandler(this.btnLast_Click);
            // 
            // sp3
            // 
            this.sp3.Name = "sp3";
            resources.ApplyResources(this.sp3, "sp3");
            // 
            // btnRotateLeft
            // 
            this.btnRotateLeft.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.btnRotateLeft, "btnRotateLeft");
            this.btnRotateLeft.Name = "btnRotateLeft";
            this.btnRotateLeft.Click += new System.EventHandler(this.btnRotateLeft_Click);
            // 
            // btnRotateRight
            // 
            this.btnRotateRight.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.btnRotateRight, "btnRotateRight");
            this.btnRotateRight.Name = "btnRotateRight";
            this.btnRotateRight.Click += new System.EventHandler(this.btnRotateRight_Click);
            // 
            // sp4
            // 
            this.sp4.Name = "sp4";
            resources.ApplyResources(this.sp4, "sp4");
            // 
            // btnSign
            // 
            this.btnSign.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.btnSign, "btnSign");
            this.btnSign.Name = "btnSign";
            this.btnSign.Click += new System.EventHandler(this.btnSign_Click);
            // 
            // btnRedo
            // 
            this.btnRedo.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.btnRedo, "btnRedo");
            this.btnRedo.Name = "btnRedo";
            this.btnRedo.Click += new System.EventHandler(this.btnRedo_Click);
            // 
            // btnStop
            // 
            this.btnStop.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.btnStop, "btnStop");
            this.btnStop.Name = "btnStop";
            this.btnStop.Click += new System.EventHandler(this.btnSignStop_Click);
            // 
            // btnVerify
            // 
            this.btnVerify.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.btnVerify, "btnVerify");
            this.btnVerify.Name = "btnVerify";
            this.btnVerify.Click += new System.EventHandler(this.btnVerify_Click);
            // 
            // sp5
            // 
            this.sp5.Name = "sp5";
            this.sp5.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            resources.ApplyResources(this.sp5, "sp5");
            // 
            // lblSearch
            // 
            this.lblSearch.Name = "lblSearch";
            resources.ApplyResources(this.lblSearch, "lblSearch");
            // 
            // txtSearch
            // 
            this.txtSearch.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.txtSearch, "txtSearch");
            this.txtSearch.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.txtSearch.Name = "txtSearch";
            // 
            // btnSearch
            // 
            this.btnSearch.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.btnSearch, "btnSearch");
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // sp6
            // 
            this.sp6.Name = "sp6";
            resources.ApplyResources(this.sp6, "sp6");
            // 
            // lblL
            // 
            this.lblL.Name = "lblL";
            resources.ApplyResources(this.lblL, "lblL");
            // 
            // lblX
            // 
            this.lblX.Name = "lblX";
            resources.ApplyResources(this.lblX, "lblX");
            // 
            // lblT
            // 
            this.lblT.Name = "lblT";
            resources.ApplyResources(this.lblT, "lblT");
            // 
            // lblY
            // 
            this.lblY.Name = "lblY";
            resources.ApplyResources(this.lblY, "lblY");
            // 
            // sp7
            // 
            this.sp7.Name = "sp7";
            resources.ApplyResources(this.sp7, "sp7");
            // 
            // btnInfo
            // 
            this.btnInfo.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.btnInfo, "btnInfo");
            this.btnInfo.Name = "btnInfo";
            this.btnInfo.Click += new System.EventHandler(this.btnInfo_Click);
            // 
            // pbProgress
            // 
            this.pbProgress.Name = "pbProgress";
            resources.ApplyResources(this.pbProgress, "pbProgress");
            this.pbProgress.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            // 
            // _container
            // 
            resources.ApplyResources(this._container, "_container");
            this._container.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this._container.Name = "_container";
            // 
            // _container.Panel1
            // 
            this._container.Panel1.Controls.Add(this._bookmarks);
            // 
            // _container.Panel2
            // 
            this._container.Panel2.Controls.Add(this._containnerContent);
            this._container.TabStop = false;
            // 
            // _containnerContent
            // 
            resources.ApplyResources(this._containnerContent, "_containnerContent");
            this._containnerContent.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this._containnerContent.Name = "_containnerContent";
            // 
            // _containnerContent.Panel1
            // 
            this._containnerContent.Panel1.Controls.Add(this.pnMask);
            this._containnerContent.Panel1.Controls.Add(this._renderer);
            // 
            // _containnerContent.Panel2
            // 
            this._containnerContent.Panel2.Controls.Add(this.btnHide);
            this._containnerContent.Panel2.Controls.Add(this.lvVerify);
            this._containnerContent.Panel2Collapsed = true;
            // 
            // pnMask
            // 
            this.pnMask.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            resources.ApplyResources(this.pnMask, "pnMask");
            this.pnMask.Name = "pnMask";
            this.pnMask.Paint += new System.Windows.Forms.PaintEventHandler(this.pnMask_Paint);
            // 
            // btnHide
            // 
            resources.ApplyResources(this.btnHide, "btnHide");
            this.btnHide.Name = "btnHide";
            this.btnHide.UseVisualStyleBackColor = true;
            this.btnHide.Click += new System.EventHandler(this.btnHide_Click);
            // 
            // lvVerify
            // 
            this.lvVerify.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1});
            resources.ApplyResources(this.lvVerify, "lvVerify");
            this.lvVerify.FullRowSelect = true;
            this.lvVerify.HideSelection = false;
            this.lvVerify.Items.AddRange(new System.Windows.Forms.ListViewItem[] {
            ((System.Windows.Forms.ListViewItem)(resources.GetObject("lvVerify.Items")))});
            this.lvVerify.LargeImageList = this.ImgLst;
            this.lvVerify.Name = "lvVerify";
            this.lvVerify.SmallImageList = this.ImgLst;
            this.lvVerify.UseCompatibleStateImageBehavior = false;
            this.lvVerify.View = System.Windows.Forms.View.Details;
            this.lvVerify.SelectedIndexChanged += new System.EventHandler(this.lvVerify_SelectedIndexChanged);
            this.lvVerify.DoubleClick += new System.EventHandler(this.lvVerify_DoubleClick);
            // 
            // columnHeader1
            // 
            resources.ApplyResources(this.columnHeader1, "columnHeader1");
            // 
            // ImgLst
            // 
            this.ImgLst.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ImgLst.ImageStream")));
            this.ImgLst.TransparentColor = System.Drawing.Color.Transparent;
            this.ImgLst.Images.SetKeyName(0, "- 证书.png");
            this.ImgLst.Images.SetKeyName(1, "- 证书 (1).png");
            // 
            // _menuStrip
            // 
            this._menuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.文件ToolStripMenuItem,
            this.menuDo,
            this.menuSign,
            this.关于ToolStripMenuItem});
            resources.ApplyResources(this._menuStrip, "_menuStrip");
            this._menuStrip.Name = "_menuStrip";
            // 
            // 文件ToolStripMenuItem
            // 
            this.文件ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnOpen,
            this.toolStripMenuItem1,
            this.mnSave,
            this.mnPrint,
            this.mnClose,
            this.toolStripMenuItem2,
            this.mnWord,
            this.mnExcel,
            this.toolStripMenuItem3,
            this.mnExit});
            this.文件ToolStripMenuItem.Name = "文件ToolStripMenuItem";
            resources.ApplyResources(this.文件ToolStripMenuItem, "文件ToolStripMenuItem");
            // 
            // mnOpen
            // 
            this.mnOpen.Name = "mnOpen";
            resources.ApplyResources(this.mnOpen, "mnOpen");
            this.mnOpen.Click += new System.EventHandler(this.mnOpen_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            resources.ApplyResources(this.toolStripMenuItem1, "toolStripMenuItem1");
            // 
            // mnSave
            // 
            resources.ApplyResources(this.mnSave, "mnSave");
            this.mnSave.Name = "mnSave";
            this.mnSave.Click += new System.EventHandler(this.mnSave_Click);
            // 
            // mnPrint
            // 
            resources.ApplyResources(this.mnPrint, "mnPrint");
            this.mnPrint.Name = "mnPrint";
            this.mnPrint.Click += new System.EventHandler(this.mnPrint_Click);
            // 
            // mnClose
            // 
            resources.ApplyResources(this.mnClose, "mnClose");
            this.mnClose.Name = "mnClose";
            this.mnClose.Click += new System.EventHandler(this.关闭文件ToolStripMenuItem_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            resources.ApplyResources(this.toolStripMenuItem2, "toolStripMenuItem2");
            // 
            // mnWord
            // 
            this.mnWord.Name = "mnWord";
            resources.ApplyResources(this.mnWord, "mnWord");
            this.mnWord.Click += new System.EventHandler(this.mnWord_Click);
            // 
            // mnExcel
            // 
            this.mnExcel.Name = "mnExcel";
            resources.ApplyResources(this.mnExcel, "mnExcel");
            this.mnExcel.Click += new System.EventHandler(this.mnExcel_Click);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            resources.ApplyResources(this.toolStripMenuItem3, "toolStripMenuItem3");
            // 
            // mnExit
            // 
            this.mnExit.Name = "mnExit";
            resources.ApplyResources(this.mnExit, "mnExit");
            this.mnExit.Click += new System.EventHandler(this.mnExit_Click);
            // 
            // menuDo
            // 
            this.menuDo.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnZoomIn,
            this.mnZoomout,
            this.toolStripMenuItem4,
            this.mnFirst,
            this.mnPrevious,
            this.mnNext,
            this.mnLast,
            this.toolStripMenuItem5,
            this.mnLeftRotate,
            this.mnRightRotate,
            this.toolStripMenuItem6,
            this.mnContent,
            this.toolStripMenuItem9,
            this.mnBookMarks});
            resources.ApplyResources(this.menuDo, "menuDo");
            this.menuDo.Name = "menuDo";
            // 
            // mnZoomIn
            // 
            this.mnZoomIn.Name = "mnZoomIn";
            resources.ApplyResources(this.mnZoomIn, "mnZoomIn");
            this.mnZoomIn.Click += new System.EventHandler(this.mnZoomIn_Click);
            // 
            // mnZoomout
            // 
            this.mnZoomout.Name = "mnZoomout";
            resources.ApplyResources(this.mnZoomout, "mnZoomout");
            this.mnZoomout.Click += new System.EventHandler(this.mnZoomout_Click);
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            resources.ApplyResources(this.toolStripMenuItem4, "toolStripMenuItem4");
            // 
            // mnFirst
            // 
            this.mnFirst.Name = "mnFirst";
            resources.ApplyResources(this.mnFirst, "mnFirst");
            this.mnFirst.Click += new System.EventHandler(this.mnFirst_Click);
            // 
            // mnPrevious
            // 
            this.mnPrevious.Name = "mnPrevious";
            resources.ApplyResources(this.mnPrevious, "mnPrevious");
            this.mnPrevious.Click += new System.EventHandler(this.mnPrevious_Click);
            // 
            // mnNext
            // 
            this.mnNext.Name = "mnNext";
            resources.ApplyResources(this.mnNext, "mnNext");
            this.mnNext.Click += new System.EventHandler(this.mnNext_Click);
            // 
            // mnLast
            // 
            this.mnLast.Name = "mnLast";
            resources.ApplyResources(this.mnLast, "mnLast");
            this.mnLast.Click += new System.EventHandler(this.mnLast_Click);
            // 
            // toolStripMenuItem5
            // 
            this.toolStripMenuItem5.Name = "toolStripMenuItem5";
            resources.ApplyResources(this.toolStripMenuItem5, "toolStripMenuItem5");
            // 
            // mnLeftRotate
            // 
            this.mnLeftRotate.Name = "mnLeftRotate";
            resources.ApplyResources(this.mnLeftRotate, "mnLeftRotate");
            this.mnLeftRotate.Click += new System.EventHandler(this.mnLeftRotate_Click);
            // 
            // mnRightRotate
            // 
            this.mnRightRotate.Name = "mnRightRotate";
            resources.ApplyResources(this.mnRightRotate, "mnRightRotate");
            this.mnRightRotate.Click += new System.EventHandler(this.mnRightRotate_Click);
            // 
            // toolStripMenuItem6
            // 
            this.toolStripMenuItem6.Name = "toolStripMenuItem6";
            resources.ApplyResources(this.toolStripMenuItem6, "toolStripMenuItem6");
            // 
            // mnContent
            // 
            this.mnContent.Name = "mnContent";
            resources.ApplyResources(this.mnContent, "mnContent");
            this.mnContent.Click += new System.EventHandler(this.mnContent_Click);
            // 
            // toolStripMenuItem9
            // 
            this.toolStripMenuItem9.Name = "toolStripMenuItem9";
            resources.ApplyResources(this.toolStripMenuItem9, "toolStripMenuItem9");
            // 
            // mnBookMarks
            // 
            resources.ApplyResources(this.mnBookMarks, "mnBookMarks");
            this.mnBookMarks.Name = "mnBookMarks";
            this.mnBookMarks.Click += new System.EventHandler(this.mnBookMarks_Click);
            // 
            // menuSign
            // 
            this.menuSign.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnSign,
            this.mnRedo,
            this.mnStop,
            this.toolStripMenuItem8,
            this.mnOnlineVerify,
            this.mnOfflineVerify,
            this.toolStripSeparator9});
            resources.ApplyResources(this.menuSign, "menuSign");
            this.menuSign.Name = "menuSign";
            // 
            // mnSign
            // 
            this.mnSign.Name = "mnSign";
            resources.ApplyResources(this.mnSign, "mnSign");
            this.mnSign.Click += new System.EventHandler(this.mnSign_Click);
            // 
            // mnRedo
            // 
            resources.ApplyResources(this.mnRedo, "mnRedo");
            this.mnRedo.Name = "mnRedo";
            this.mnRedo.Click += new System.EventHandler(this.mnRedo_Click);
            // 
            // mnStop
            // 
            resources.ApplyResources(this.mnStop, "mnStop");
            this.mnStop.Name = "mnStop";
            this.mnStop.Click += new System.EventHandler(this.mnStop_Click);
            // 
            // toolStripMenuItem8
            // 
            this.toolStripMenuItem8.Name = "toolStripMenuItem8";
            resources.ApplyResources(this.toolStripMenuItem8, "toolStripMenuItem8");
            // 
            // mnOnlineVerify
            // 
            this.mnOnlineVerify.Name = "mnOnlineVerify";
            resources.ApplyResources(this.mnOnlineVerify, "mnOnlineVerify");
            // 
            // mnOfflineVerify
            // 
            this.mnOfflineVerify.Name = "mnOfflineVerify";
            resources.ApplyResources(this.mnOfflineVerify, "mnOfflineVerify");
            this.mnOfflineVerify.Click += new System.EventHandler(this.mnOfflineVerify_Click);
            // 
            // toolStripSeparator9
            // 
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            resources.ApplyResources(this.toolStripSeparator9, "toolStripSeparator9");
            // 
            // 关于ToolStripMenuItem
            // 
            this.关于ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnInfo,
            this.toolStripMenuItem7,
            this.控件版本ToolStripMenuItem});
            this.关于ToolStripMenuItem.Name = "关于ToolStripMenuItem";
            resources.ApplyResources(this.关于ToolStripMenuItem, "关于ToolStripMenuItem");
            // 
            // mnInfo
            // 
            resources.ApplyResources(this.mnInfo, "mnInfo");
            this.mnInfo.Name = "mnInfo";
            this.mnInfo.Click += new System.EventHandler(this.mnInfo_Click);
            // 
            // toolStripMenuItem7
            // 
            this.toolStripMenuItem7.Name = "toolStripMenuItem7";
            resources.ApplyResources(this.toolStripMenuItem7, "toolStripMenuItem7");
            // 
            // 控件版本ToolStripMenuItem
            // 
            this.控件版本ToolStripMenuItem.Name = "控件版本ToolStripMenuItem";
            resources.ApplyResources(this.控件版本ToolStripMenuItem, "控件版本ToolStripMenuItem");
            this.控件版本ToolStripMenuItem.Click += new System.EventHandler(this.控件版本ToolStripMenuItem_Click);
            // 
            // toolTipSign
            // 
            this.toolTipSign.AutoPopDelay = 5000;
            this.toolTipSign.InitialDelay = 200;
            this.toolTipSign.IsBalloon = true;
            this.toolTipSign.ReshowDelay = 200;
            this.toolTipSign.ToolTipTitle = "签章信息";
            // 
            // SealMenuStrip
            // 
            resources.ApplyResources(this.SealMenuStrip, "SealMenuStrip");
            this.SealMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.CheckSealBtn,
            this.toolStripSeparator1,
            this.CheckSealCertBtn});
            this.SealMenuStrip.Name = "CheckSeal";
            this.SealMenuStrip.Opening += new System.ComponentModel.CancelEventHandler(this.SealMenuStrip_Opening);
            // 
            // CheckSealBtn
            // 
            resources.ApplyResources(this.CheckSealBtn, "CheckSealBtn");
            this.CheckSealBtn.Name = "CheckSealBtn";
            this.CheckSealBtn.Click += new System.EventHandler(this.CheckSealBtn_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            resources.ApplyResources(this.toolStripSeparator1, "toolStripSeparator1");
            // 
            // CheckSealCertBtn
            // 
            resources.ApplyResources(this.CheckSealCertBtn, "CheckSealCertBtn");
            this.CheckSealCertBtn.Name = "CheckSealCertBtn";
            this.CheckSealCertBtn.Click += new System.EventHandler(this.CheckSealCertBtn_Click);
            // 
            // ofDialog
            // 
            this.ofDialog.FileName = "openFileDialog1";
            // 
            // _bookmarks
            // 
            resources.ApplyResources(this._bookmarks, "_bookmarks");
            this._bookmarks.Name = "_bookmarks";
            this._bookmarks.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this._bookmarks_AfterSelect);
            // 
            // _renderer
            // 
            this._renderer.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            resources.ApplyResources(this._renderer, "_renderer");
            this._renderer.IsSigning = false;
            this._renderer.Name = "_renderer";
            this._renderer.Page = 0;
            this._renderer.Rotation = PdfRotation.Rotate0;
            this._renderer.ZoomMode = PdfViewerZoomMode.FitHeight;
            this._renderer.ZoomChanged += new System.EventHandler(this._renderer_ZoomChanged);
            this._renderer.MouseClick += new System.Windows.Forms.MouseEventHandler(this._renderer_MouseClick);
            this._renderer.MouseDown += new System.Windows.Forms.MouseEventHandler(this._renderer_MouseDown);
            this._renderer.MouseMove += new System.Windows.Forms.MouseEventHandler(this._renderer_MouseMove);
            // 
            // SignControl
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this._container);
            this.Controls.Add(this._toolStrip);
            this.Controls.Add(this._menuStrip);
            this.Name = "SignControl";
            this._toolStrip.ResumeLayout(false);
            this._toolStrip.PerformLayout();
            this._container.Panel1.ResumeLayout(false);
            this._container.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._container)).EndInit();
            this._container.ResumeLayout(false);
            this._containnerContent.Panel1.ResumeLayout(false);
            this._containnerContent.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._containnerContent)).EndInit();
            this._containnerContent.ResumeLayout(false);
            this._menuStrip.ResumeLayout(false);
            this._menuStrip.PerformLayout();
            this.SealMenuStrip.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
