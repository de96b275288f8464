using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using EIP_EDS.EdsAna;
using EipScanner.Model;

namespace EipScanner.Crtl.XMLAnalysis
{
    /// <summary>
    /// Loads EDS files into the device library: picks the files and turns them into vendor nodes
    /// holding their devices.
    /// </summary>
    public class DownLoadEDS
    {
        /// <summary>
        /// Asks for EDS files; null when the dialog is cancelled.
        /// </summary>
        public string[] LoadEDSFile()
        {
            using (OpenFileDialog dialog = new OpenFileDialog())
            {
                dialog.Filter = "EDS (*.eds)|*.eds";
                dialog.Multiselect = true;
                return dialog.ShowDialog() == DialogResult.OK ? dialog.FileNames : null;
            }
        }

        /// <summary>
        /// One Company per vendor (VendName), each with the devices of its files.
        /// </summary>
        public IEnumerable EdsToTreeStruct(string[] edsFiles)
        {
            List<Company> companies = new List<Company>();
            foreach (string file in edsFiles)
            {
                DeviceInfo device = ToDevice(file);
                Company company = companies.FirstOrDefault(c => c.VName == device.Supplier);
                if (company == null)
                {
                    company = Company.Create(device.Supplier, device.Supplier, "");
                    companies.Add(company);
                }
                company.DeviceName.Add(device);
            }
            return companies;
        }

        internal static DeviceInfo ToDevice(string file)
        {
            var eds = EdsReader.Read(file);
            DeviceInfo device = new DeviceInfo();
            device.vendID = EdsReader.GetNumber(eds, "Device", "VendCode");
            device.Supplier = EdsReader.Get(eds, "Device", "VendName");
            device.DeviceType = EdsReader.GetNumber(eds, "Device", "ProdType");
            device.DeviceId = EdsReader.GetNumber(eds, "Device", "ProdCode");
            device.MajorRevisions = EdsReader.GetNumber(eds, "Device", "MajRev");
            device.MinorRevision = EdsReader.GetNumber(eds, "Device", "MinRev");
            device.DeviceName = EdsReader.Get(eds, "Device", "ProdName");
            device.Revision = device.MajorRevisions + "." + device.MinorRevision;
            device.Describe = EdsReader.Get(eds, "File", "DescText");
            device.EdsFileName = Path.GetFileName(file);
            return device;
        }
    }
}
