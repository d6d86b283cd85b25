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
		/// Container for the non-control components the form owns. It is disposed together with the
		/// form in Dispose, and may be null.
		/// </summary>
		private IContainer components;
		private DataGridView resultGrid;
		private Button browseButton;
		private Label statusLabel;
		private Button saveButton;
		private SaveFileDialog exportDialog;
		private Label urlLabel;
		private Label accountLabel;
		private Label titleLabel;
		private WebBrowser loginBrowser;
		private NumericUpDown delayUpDown;
		private Label delayLabel;
		private Button loginButton;
		private CheckBox autoPublishCheck;
		private CheckBox hiddenOptionCheck;
		private TabControl mainTabs;
		private TabPage settingsTab;
		private TabPage productTab;
		private TextBox passwordBox;
		private TextBox descriptionTextBox;
		private Label priceLabel;
		private Label categoryLabel;
		private Button addProductButton;
		private DataGridView productGrid;
		private NumericUpDown delayUpDown2;
		private CheckBox enableProxyCheck;
		private Button testProxyButton;
		private TextBox proxyHostTextBox;
		private TextBox proxyPortTextBox;
		private Label proxyLabel;
		private NumericUpDown fixedPrice;
		private CheckBox fixedPriceCheck;
		private CheckBox debugModeCheck;
		private TextBox fixedAccount;
		private Button browseFolderButton;
		private OpenFileDialog openFileDialog;
		private CheckBox showPasswordCheck;
		private Button startButton;
		private Button stopButton;
		private Button pauseButton;
		private Button importButton;
		private Button exportButton;
		private FolderBrowserDialog folderDialog;
		private TabPage logTab;
		private DataGridView downloadGrid;
		private TextBox linesBox;
		private Button clearLogButton;
		private Button refreshButton;
		private Button moveUpButton;
		private Button moveDownButton;
		private Button removeRowButton;
		private Button selectAllButton;
		private Button copyButton;
		private Button pasteButton;
		private Button sortButton;
		private Button filterButton;
		private RadioButton singleModeRadio;
		private RadioButton batchModeRadio;
		private Button editTemplateButton;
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
		private TabPage templateTab;
		private Button loadTemplateButton;
		private Button saveTemplateButton;
		private Button deleteTemplateButton;
		private DataGridView resultGrid2;
		private Button previewButton;
		private ComboBox categoryBox;
		private Label templateLabel;
		private Button chooseTemplateButton;
		private TextBox logBox;
		private Button uploadStopButton;
		private CheckBox downloadImagesCheck;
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
		private Label statusLabel2;
		public bool registered;
		public string regInfo;
		private string accessToken;
		internal DateTime lastUpdated;
		private string registerFileName;
		private bool isAuthorized;
		private bool isPaused;
		private string apiKey;
		private string shopId;
		private string shopUrl;
		private string sessionCookie;
		private string csrfToken;
		private Scraper.PageScraper session;
		private DataTable productsTable;
		private DataTable accountTable;
		private DataTable resultTable;
		private DataTable importTable;
		private string importPattern;
		private string currentProductTitle;
		private string currentImagePath;
		private string currentCategory;
		private string defaultSource;
		private int maxParts;
		private int failedCount;
		private string infoText;
		private string loginEndpoint;
		private string proxyPassword;
		private string proxyUserName;
		private string outputPath;
		private string recordPattern;
		private string rowFormat;
		private string exportFormat;
		private string lastResponse;
		private bool stopRequested;
		private string logFilePath;
		private double delaySeconds;
		private double retryCount;
		/// <summary>
		/// WinForms controls belong to the thread that created them. Code running on this thread
		/// must marshal any change to grids, labels or buttons through Invoke or BeginInvoke rather
		/// than set them directly.
		/// </summary>
		private Thread workerThread;
		private bool fetching;
		private string csvPath;
		private string resultPattern;
		private string imagePattern;
		private string delimiter;
		private string conflictPattern;
		private string accountErrorPattern;
		private string bannedPattern;
		private string detailPattern;
		private string resultPattern2;
		private string bodyTemplate;
		private string cookieFile;
		private string confirmPattern;
		private string logFormat;
		private string deleteLogFormat;
		private string brandName;
		private string defaultCategory;
		private string notes;
		private string backupPath;

		/// <summary>
		/// Releases the form's resources. Called with disposing true from Dispose(), and with false
		/// from the finalizer.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		protected override void Dispose(bool disposing)
		{
			// Managed components are released only on the disposing path. On the finalizer path
			// they may already have been finalized, so touching them is not allowed. components
			// stays null when the form owns no designer components, so it must be checked first.
			if (disposing && components != null)
			{
				components.Dispose();
			}
			// The base call runs on both paths and after the components are gone. It releases the
			// window handle and the child controls, so skipping it would leak them.
			base.Dispose(disposing);
		}
	}
}
