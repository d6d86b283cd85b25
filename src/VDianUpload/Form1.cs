/*
 * Declares the controls and per-instance state of a Windows Forms window, and releases its
 * component container when the form is disposed. The controls include a TabControl with four
 * TabPage fields, several DataGridViews with typed column fields, buttons, check boxes, numeric
 * inputs and dialogs. Tabular state sits in four DataTable fields. A Thread field and several bool
 * flags sit alongside, and many string fields hold text settings. Dispose is the only method with
 * a body; everything else is a field declaration.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.OleDb;
using System.Runtime.CompilerServices;
using System.Security.Cryptography;
using System.Threading;
using System.Windows.Forms;
using System.Management;

namespace VDianUpload
{
	public partial class Form1 : Form
	{
		/// <summary>
		/// Holds the components that must be disposed along with the form. It may be null, so
		/// Dispose checks it before use.
		/// </summary>
		private IContainer components;
		private DataGridView publishGrid;
		private Button startPublishButton;
		private Label statusLabel;
		private Button stopPublishButton;
		private SaveFileDialog exportDialog;
		private Label findLabel;
		private Label expiryCaptionLabel;
		private Label titleLabel;
		private WebBrowser noticeBrowser;
		private NumericUpDown retryCountUpDown;
		private Label retryCountLabel;
		private Button registerButton;
		private CheckBox stopOnErrorCheck;
		private CheckBox hiddenOptionCheck;
		private TabControl mainTabs;
		private TabPage accountTab;
		private TabPage publishTab;
		private TextBox passwordBox;
		private TextBox accountTextBox;
		private Label priceLabel;
		private Label categoryLabel;
		private Button addAccountButton;
		private DataGridView accountGrid;
		private NumericUpDown priceUpDown;
		private CheckBox unifyPriceCheck;
		private Button replaceButton;
		private TextBox replaceWithTextBox;
		private TextBox findTextBox;
		private Label proxyLabel;
		private NumericUpDown deliveryTemplateUpDown;
		private CheckBox unifyDeliveryTemplateCheck;
		private CheckBox unifyFolderCheck;
		private TextBox imageFolderTextBox;
		private Button importPublishButton;
		private OpenFileDialog openFileDialog;
		private CheckBox hidePasswordCheck;
		private Button deleteAccountsButton;
		private Button saveAccountsButton;
		private Button uncheckAllAccountsButton;
		private Button checkAllAccountsButton;
		private Button browseFolderButton;
		private FolderBrowserDialog folderDialog;
		private TabPage collectTab;
		private DataGridView collectGrid;
		private TextBox urlsTextBox;
		private Button addCollectRowButton;
		private Button importUrlsButton;
		private Button clearCollectButton;
		private Button startCollectButton;
		private Button stopCollectButton;
		private Button deleteCollectRowsButton;
		private Button uncheckAllCollectButton;
		private Button checkAllCollectButton;
		private Button moveToPublishButton;
		private Button exportCollectButton;
		private RadioButton appendRadio;
		private RadioButton replaceRadio;
		private Button importCollectButton;
		/// <summary>
		/// Each column field gives typed access to one DataGridView column. Which grid owns each
		/// column is not set by these declarations.
		/// </summary>
		private DataGridViewCheckBoxColumn selectColumn;
		private DataGridViewTextBoxColumn nameColumn;
		private DataGridViewTextBoxColumn codeColumn;
		private DataGridViewTextBoxColumn priceColumn;
		private DataGridViewTextBoxColumn stockColumn;
		private DataGridViewTextBoxColumn skuColumn;
		private DataGridViewTextBoxColumn weightColumn;
		private DataGridViewTextBoxColumn sizeColumn;
		private DataGridViewTextBoxColumn colorColumn;
		private DataGridViewTextBoxColumn brandColumn;
		private DataGridViewTextBoxColumn descriptionColumn;
		private DataGridViewTextBoxColumn tagsColumn;
		private DataGridViewTextBoxColumn categoryColumn;
		private DataGridViewTextBoxColumn imageColumn;
		private DataGridViewTextBoxColumn statusColumn;
		private DataGridViewTextBoxColumn urlColumn;
		private DataGridViewTextBoxColumn shippingColumn;
		private ComboBox categoryCombo;
		private DataGridViewCheckBoxColumn publishColumn;
		private DataGridViewTextBoxColumn errorColumn;
		private DataGridViewTextBoxColumn timeColumn;
		private DataGridViewTextBoxColumn idColumn;
		private DataGridViewTextBoxColumn titleColumn;
		private DataGridViewTextBoxColumn linkColumn;
		private DataGridViewTextBoxColumn messageColumn;
		private Label resultLabel;
		private TabPage grabTab;
		private Button moveSelectedButton2;
		private Button uncheckAllGrabButton;
		private Button checkAllGrabButton;
		private DataGridView grabGrid;
		private Button grabButton;
		private ComboBox grabTaskBox;
		private Label templateLabel;
		private Button moveSelectedButton;
		private TextBox logBox;
		private Button stopGrabButton;
		private CheckBox skipThumbnailsCheck;
		private DataGridViewCheckBoxColumn overwriteColumn;
		private DataGridViewTextBoxColumn fieldColumn;
		private DataGridViewImageColumn thumbnailColumn;
		private DataGridViewTextBoxColumn valueColumn;
		private DataGridViewTextBoxColumn labelColumn;
		private DataGridViewTextBoxColumn orderColumn;
		private DataGridViewTextBoxColumn groupColumn;
		private DataGridViewTextBoxColumn typeColumn;
		private DataGridViewTextBoxColumn formatColumn;
		private DataGridViewTextBoxColumn hiddenColumn;
		private Label grabStatusLabel;
		/// <summary>
		/// registered and regInfo are public fields, so any class can read or overwrite them
		/// directly with no property in between. lastUpdated is internal and visible only within
		/// this assembly.
		/// </summary>
		public bool registered;
		public string regInfo;
		private string accessToken;
		internal DateTime lastUpdated;
		private string registerFileName;
		private bool isAuthorized;
		private bool isPaused;
		private string logFileName;
		private string localInfoPath;
		private string localInfo;
		private string categoryFilePath;
		private string defaultNoticeHtml;
		private Scraper.PageScraper session;
		/// <summary>
		/// All four DataTable fields start out null as reference-type fields. Each must be assigned
		/// before any rows are added or read, or the access throws NullReferenceException.
		/// </summary>
		private DataTable categoryTable;
		private DataTable accountTable;
		private DataTable collectTable;
		private DataTable publishTable;
		private string importPattern;
		private string publishConfig;
		private string currentImagePath;
		private string currentCategory;
		private string imageSeparator;
		/// <summary>
		/// maxPictures and failedCount are ints that default to 0 until assigned. Any count-based
		/// logic starts from zero.
		/// </summary>
		private int maxPictures;
		private int failedCount;
		private string infoText;
		private string loginEndpoint;
		private string noticePageUrl;
		private string categoryPattern;
		private string accountFilePath;
		private string accountPattern;
		private string accountLineFormat;
		private string exportLineFormat;
		private string sellerNick;
		private bool stopRequested;
		private string imageFolder;
		private double price;
		private double deliveryTemplate;
		/// <summary>
		/// The Thread reference is null until a thread is created and assigned, so code that joins
		/// or checks it must allow for null.
		/// </summary>
		private Thread workerThread;
		private bool fetching;
		private string uploadUrl;
		private string uploadResultPattern;
		private string appKey;
		private string loginUrlFormat;
		private string conflictPattern;
		private string accountErrorPattern;
		private string bannedPattern;
		private string errorMessagePattern;
		private string loginSuccessPattern;
		private string bodyTemplate;
		private string publishUrlFormat;
		private string confirmPattern;
		private string listUrlFormat;
		private string thumbnailFolder;
		private string moveUrlFormat;
		private string moveSuccessText;
		private string notes;
		private string backupPath;

		/// <summary>
		/// NoInlining stops the JIT from inlining this override into its callers.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		protected override void Dispose(bool disposing)
		{
			// disposing is false when the call comes from the finalizer, and other managed objects
			// may already be finalized then. For that reason components is touched only on the
			// explicit-dispose path, and only when it was created.
			if (disposing && components != null)
			{
				components.Dispose();
			}
			// This call runs on both the explicit and the finalizer path, so Form can release its
			// own window handle and child controls. Leaving it out would leak them.
			base.Dispose(disposing);
		}
	}
}
