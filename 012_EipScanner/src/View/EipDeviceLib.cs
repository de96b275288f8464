/*
 * Presents a vendor and device tree in a TreeListView and turns EDS vendor data into tree objects.
 * The constructor installs delegates so the tree reads its children and column text straight from
 * Company and DeviceInfo objects. Importing EDS files replaces the tree's roots, and
 * double-clicking a device opens a DeviceGmk dialog. CfgToBingData merges a vendor into the
 * selected company or into a new one, swapping scannerData for a re-serialized object that it also
 * hands to a new EDSDeviceLib.
 */
using BrightIdeasSoftware;
using static EipScanner.Crtl.ToolHelper;
using EipScanner.Crtl.XMLAnalysis;
using EipScanner.Dao.DAL;
using EipScanner.Model;
using EipScanner.Model.XMLAnalysis;
using EipScanner.Ulitiy;
using EIP_EDS.EdsAna;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace EipScanner.View;
/// <summary>
/// EIP从站设备库界面
/// </summary>
public partial class EipDeviceLib : Form
{
    /// <summary>
    /// Recreated by every CfgToBingData call and given the scannerData object in use at that
    /// moment.
    /// </summary>
    private EDSDeviceLib edsDeviceLib;
    /// <summary>
    /// Set from the constructor argument, then replaced by CfgToBingData with the object read back
    /// from its serialized bytes.
    /// </summary>
    private EipScannerData scannerData;
    internal AddSlaveList addSlaveList;
    private IContainer components;
    private ToolStrip toolStrip;
    private ToolStripButton toolStripButton1;
    private ToolStripSeparator toolStripSeparator1;
    private ToolStripButton toolStripButton2;
    private TreeListView deviceTree;
    private OLVColumn nameColumn;
    private OLVColumn detailColumn;
    private Panel panel1;
    private Panel panel2;
    private Button button1;
    private Panel panel3;
    private TableLayoutPanel infoTable;
    private Label label1;
    private Label label2;
    private Label label3;
    private Label label4;
    private Label label5;
    private Label label6;
    private Label label7;
    private Label label8;
    private Label label9;
    private Label label10;
    private Button button2;
    private TableLayoutPanel tableLayoutPanel2;
    private ContextMenuStrip treeContextMenu;
    private ToolStripMenuItem toolStripMenuItem1;
    /// <summary>
    /// 生成设备库的初始化构造函数
    /// </summary>
    /// <param name="slave"></param>
    /// <param name="eipCfg"></param>
    public EipDeviceLib(AddSlaveList slave, EipScannerData eipCfg)
    {
        InitializeComponent();
        addSlaveList = slave;
        scannerData = eipCfg;
        // Every row reports that it can expand, and GetChildren decides what actually appears
        // beneath it.
        deviceTree.CanExpandGetter = new TreeListView.CanExpandGetterDelegate(CanExpand);
        deviceTree.ChildrenGetter = new TreeListView.ChildrenGetterDelegate(GetChildren);
        // The ! operators only silence nullable warnings. Both columns must already exist from
        // InitializeComponent, or these assignments throw.
        nameColumn!.AspectGetter = new AspectGetterDelegate(GetNameAspect);
        detailColumn!.AspectGetter = new AspectGetterDelegate(GetDetailAspect);
    }
    /// <summary>
    /// 将eds对象转化为绑定数据对象
    /// </summary>
    /// <param name="vendorInfo">vendor数据</param>
    /// <param name="fileName">文件名</param>
    /// <param name="ver">文件版本</param>
    /// <param name="describe">描述</param>
    /// <returns></returns>
    public Company CfgToBingData(VendorInfor vendorInfo, string fileName, string ver, string describe)
    {
        Company company = null;
        // The target company is built from the vendor's VName and CName, with an empty third
        // argument.
        Company tragetCompany = Company.Create(vendorInfo.VName, vendorInfo.CName, "");

        // The selection is read once, and both the product insertion and the return value depend
        // on whether it is a Company.
        var selectedNode = deviceTree.SelectedObject;
        if (selectedNode is Company companys)
        {
            company = companys;
            companys.AddProduct(tragetCompany);

        }

        // The bytes are copied into a second array before deserializing, and scannerData then
        // refers to the deserialized object. The Dev edits below and edsDeviceLib therefore work
        // on that object.
        byte[] df = EipScanner.Dao.Ulitiy.SerializeToBinaryWithReflection<EipScannerData>(scannerData);
        byte[] bytes = new byte[df.Length];
        df.CopyTo(bytes, 0);
        scannerData = (EipScannerData)EipScanner.Dao.Ulitiy.DeserializeFromBinaryWithReflection<EipScannerData>(bytes);

        // With no Company selected, a new company named 文件导入 collects the result.
        if (company == null)
        {
            company = Company.Create("文件导入", "Imptfile", "");
        }

        Company company1 = company.CopyFromCompany(tragetCompany);
        // Only the first Dev entry whose VName matches the target triggers the merge, and then the
        // loop stops. Example: if Dev holds two entries with VName "A" and the target is "A",
        // company1.C gets copies of the target's groups, and both entries then have all of
        // company1.C appended.
        for (int index = 0; index < scannerData.Dev.Count; index++)
        {
            var e = scannerData.Dev[index];
            if (e.VName == tragetCompany.VName)
            {
                foreach (var m in tragetCompany.C)
                {
                    company1.C.Add(m.Copy());
                }
                var com1 = scannerData.Dev.Where((Company c) => c.VName.Equals(tragetCompany.VName)).ToList();
                foreach (var com in com1)
                {
                    com.C.AddRange(company1.C);
                }
                company.mEDSInfo = vendorInfo.mEDSInfo;
                break;
            }
        }

        // company1 receives the EDS info whether or not a matching Dev entry was found, while
        // company receives it only on a match.
        company1.mEDSInfo = vendorInfo.mEDSInfo;
        edsDeviceLib = new EDSDeviceLib("vendorInfo", "test", "1.0", 1);
        edsDeviceLib.edsDevice = scannerData;

        // Returns the selected company, which now holds the target as a product, when there was
        // one; otherwise returns company1.
        return selectedNode is Company ? company : company1;

    }
    internal void InitDevices()
    {
        YamlUtility.SetupEnvironmentWithEmbedded(Export.childem);
    }
    private void OnConfirmClick(object sender, EventArgs e)
    {
    }
    private void OnCancelClick(object sender, EventArgs e)
    {
    }
    /// <summary>
    /// Converts non-empty text with the explicit conversion to DeviceKind, and returns null for
    /// null or empty text.
    /// </summary>
    private ScannerTypes.DeviceKind GetDeviceKind(string text)
    {

        if (!string.IsNullOrEmpty((string)text))
        {
            return (ScannerTypes.DeviceKind)text;
        }
        return null;
    }
    /// <summary>
    /// Uses the same conversion and null rule as GetDeviceKind.
    /// </summary>
    private ScannerTypes.DeviceKind GetProductKind(string text)
    {

        if (!string.IsNullOrEmpty((string)text))
        {
            return (ScannerTypes.DeviceKind)text;
        }
        return null;
    }
    private void InitTreeView()
    {
    }

    /// <summary>
    /// When the dialog yields no files, either a null or an empty array, the tree keeps its current
    /// objects; otherwise all roots are replaced.
    /// </summary>
    private void OnImportEdsClick(object sender, EventArgs e)
    {
        DownLoadEDS ss = new DownLoadEDS();
        string[] edsFiles = ss.LoadEDSFile();
        if (edsFiles != null && edsFiles.Length > 0)
        {
            deviceTree.SetObjects(ss.EdsToTreeStruct(edsFiles));
        }
    }
    private Company GetCompany(object rowObject)
    {
        return null;
    }
    private string GetDeviceText(DeviceInfo device)
    {
        return null;
    }
    private void UpdateSelectionInfo(ObjectListView listView, MouseEventArgs e)
    {
    }
    private void OnConnectionConfigClick(object sender, EventArgs e)
    {
    }
    private void OnTreeMouseDown(object sender, MouseEventArgs e)
    {
        // Attaches the context menu on every mouse down, so the menu is present only after the
        // tree has been clicked.
        deviceTree.ContextMenuStrip = treeContextMenu;
    }
    private void OnDeviceInfoClick(object sender, EventArgs e)
    {
    }
    /// <summary>
    /// Only a DeviceInfo row opens the modal DeviceGmk dialog, and company rows are ignored.
    /// </summary>
    private void OnTreeDoubleClick(object sender, MouseEventArgs e)
    {
        if (!(deviceTree.SelectedObject is DeviceInfo deviceInfo))
        {
            return;
        }
        DeviceGmk deviceGmk = new DeviceGmk(deviceInfo);
        deviceGmk.ShowDialog();
    }
    protected override void Dispose(bool disposing)
    {

        base.Dispose(disposing);
    }
    private static bool CanExpand(object rowObject)
    {
        return true;
    }
    private static System.Collections.IEnumerable GetChildren(object rowObject)
    {
        // A vendor holds its product groups, then its devices; a device has no children.
        if (rowObject is Company company)
        {
            return company.C.Cast<object>().Concat(company.DeviceName);
        }
        return null;
    }
    /// <summary>
    /// Company rows show VName and device rows show DeviceName, while any other object shows
    /// nothing.
    /// </summary>
    private static object GetNameAspect(object rowObject)
    {
        if (rowObject is Company company)
        {
            return company.VName;
        }
        return (rowObject as DeviceInfo)?.DeviceName;
    }
    /// <summary>
    /// Only device rows fill the detail column.
    /// </summary>
    private static object GetDetailAspect(object rowObject)
    {
        return (rowObject as DeviceInfo)?.Describe;
    }
}
