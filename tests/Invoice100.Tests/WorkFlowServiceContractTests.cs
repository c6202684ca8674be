/*
 * Checks the WorkFlowService data contracts. File must raise PropertyChanged only when a value
 * actually changes. File, SOInfo, SOStatus and FileInfo must each serialize under their own type
 * name in the WorkFlowService data contract namespace and write the same bytes again after being
 * read back.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Xml.Linq;
using Invoice100.ServiceReference1;
using Xunit;

namespace Invoice100.Tests
{
    public class WorkFlowServiceContractTests
    {
        [Fact]
        public void ContractsRoundTripUnderTheirNamesAndRaisePropertyChanged()
        {
            List<string> changed = new List<string>();
            File file = new File();
            file.PropertyChanged += (sender, e) => changed.Add(e.PropertyName);
            file.FileName = "proof.pdf";
            file.FileSize = 12.5m;
            file.LayoutFlag = true;
            // Setting the same FileName again must not add a fourth entry.
            file.FileName = "proof.pdf";
            Assert.Equal(new[] { "FileName", "FileSize", "LayoutFlag" }, changed);

            foreach (object contract in new object[] { file, new SOInfo { sono = "SO-1" }, new SOStatus { Status = "Shipped" }, new FileInfo { workorder = "W-1" } })
            {
                DataContractSerializer serializer = new DataContractSerializer(contract.GetType());
                byte[] xml = Serialize(serializer, contract);
                Assert.Equal(XName.Get(contract.GetType().Name, "http://schemas.datacontract.org/2004/07/WorkFlowService"), XElement.Load(new System.IO.MemoryStream(xml)).Name);
                // The object is read back and written again, and the bytes must match the first
                // write exactly.
                Assert.Equal(xml, Serialize(serializer, serializer.ReadObject(new System.IO.MemoryStream(xml))));
            }
        }

        static byte[] Serialize(DataContractSerializer serializer, object contract)
        {
            System.IO.MemoryStream stream = new System.IO.MemoryStream();
            serializer.WriteObject(stream, contract);
            return stream.ToArray();
        }
    }
}
