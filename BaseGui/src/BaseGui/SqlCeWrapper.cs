using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Xml;

namespace BaseGui
{
    /// <summary>
    /// The GUI's database: the product catalogue (model patterns, descriptions and the parameters
    /// to poll per product), the systems seen (serial number and product) and the history of the
    /// polled values. The catalogue is read from Catalogue.xml, embedded in BaseGui.dll; systems,
    /// added parameters and the history are kept in memory for the life of the program. All
    /// members may be called from the data logger's thread and the GUI thread at once.
    /// </summary>
    public class SqlCeWrapper
    {
        /// <summary>
        /// The products. Values the code casts to (3, 4, 5, 6, 10, 11, 12, 15, 16) are fixed, and 1,
        /// 7, 13 and 26 are cast to by AviaGuiForm for products without a name, so no member uses
        /// them.
        /// </summary>
        public enum Products
        {
            NoProduct = 0,
            Daytona = 3,
            PulsedDiode = 4,
            QB_E = 5,
            QB = 6,
            Avia_V = 10,
            Daytona_A = 11,
            Daytona_VIR = 12,
            QB_E_FHG = 15,
            Avia_FHG = 16,
            VerdiV2 = 17,
            VerdiV5 = 18,
            Chameleon = 19,
            ChameleonXR = 20,
            MiraSeed = 21,
            Talisker = 22,
            Ptarmigan = 23,
            Mamba = 24,
            Harmonics = 25,
            DiscoveryV2 = 27,
            View = 28,
            MacAllan = 29,
            Vitara = 30,
            Mira = 31,
            Discovery = 32,
            ChameleonUltra = 33,
            ATLAS = 34,
            ATLAS_6000 = 35,
            ATLAS_3000 = 36,
            Raptor = 37,
            Sabre = 38,
            Matrix = 39,
            Quantum_X_A = 40,
            AviaX200 = 41,
            Avia = 42,
            Aeris = 43,
            MatrixNx = 44,
            RaptorNxTixier = 45,
            RaptorNxTisa = 46,
            AtlasNx = 47,
            AtlasNxTixier = 48,
            LynxX = 49,
            LynxXTisa = 50,
            RediJ = 51,
            AtlasMx = 52,
            XswinMK2 = 53,
            Verve = 54,
            G4455 = 55,
            DaytonaX_Tisa = 56,
            DaytonaNX_Tisa = 57,
            MiraDayForce = 58,
            Brio_hz = 59,
            Brio_hzLP = 60,
            Brio_1k = 61,
            VioletOL = 62,
            FreeSpaceISO = 63,
            PowerMeter = 64,
            DTE_SWIR_S9 = 65,
            Cosmos = 66,
            Cepheus = 67,
            Gemini = 68,
            Daytona_II_FHG = 69,
            Orion = 70,
            Sprit = 71,
            LD32 = 72,
            LD41 = 73,
            LA32 = 74,
            LP32 = 75,
            LU32 = 76,
            PD32 = 77,
            PT32 = 78,
            SD32 = 79,
            AviaNextFHG = 80,
            CoboltXeraFHG = 81,
            spectraPhysicsFHG = 82,
            FHG = 83,
            WANDA = 84,
            DaytonaE = 85,
            ElementE = 86,
            MonacoE = 87,
            YamaguchiE = 88,
            MonacoFhg = 89,
            Monaco_LPS = 90,
            prometheus = 91,
            USPL_BREADBOARD = 92,
            PSR2_BREADBOARD = 93,
            PSR4_BREADBOARD = 94,
            PICOPROBESOUV_BREADBOARD = 95,
        }

        /// <summary>
        /// One catalogue product. family is null when the product has no parameter list.
        /// </summary>
        class ProductRow
        {
            public Products product;
            public string description;
            public string family;
            public List<string> modelPrefixes = new List<string>();
        }

        /// <summary>
        /// One parameter added by AddParam.
        /// </summary>
        class ParamRow
        {
            public Products product;
            public string param;
            public string description;
            public int pollInterval;
            public bool logged;
        }

        /// <summary>
        /// One system: a laser head known by its serial number and product.
        /// </summary>
        class SystemRow
        {
            public int systemID;
            public string serialNumber;
            public Products product;
        }

        Dictionary<Products, ProductRow> products = new Dictionary<Products, ProductRow>();
        /// <summary>
        /// Family name → its parameters (param and description only), in polling order.
        /// </summary>
        Dictionary<string, List<LogData>> families = new Dictionary<string, List<LogData>>();
        List<ParamRow> addedParams = new List<ParamRow>();
        List<SystemRow> systems = new List<SystemRow>();
        /// <summary>
        /// systemID → param → its values, oldest first.
        /// </summary>
        Dictionary<int, Dictionary<string, List<LogData>>> history = new Dictionary<int, Dictionary<string, List<LogData>>>();
        object lockObject = new object();

        /// <summary>
        /// Loads the catalogue. A catalogue naming a product that Products does not hold throws.
        /// </summary>
        public SqlCeWrapper()
        {
            XmlDocument document = new XmlDocument();
            using (Stream stream = Assembly.GetExecutingAssembly().GetManifestResourceStream("BaseGui.Catalogue.xml"))
            {
                document.Load(stream);
            }
            foreach (XmlElement element in document.DocumentElement.GetElementsByTagName("product"))
            {
                ProductRow row = new ProductRow();
                row.product = (Products)Enum.Parse(typeof(Products), element.GetAttribute("name"));
                row.description = element.GetAttribute("description");
                if (element.HasAttribute("family"))
                {
                    row.family = element.GetAttribute("family");
                }
                foreach (XmlElement model in element.GetElementsByTagName("model"))
                {
                    row.modelPrefixes.Add(model.GetAttribute("prefix"));
                }
                products.Add(row.product, row);
            }
            foreach (XmlElement element in document.DocumentElement.GetElementsByTagName("family"))
            {
                List<LogData> list = new List<LogData>();
                foreach (XmlElement param in element.GetElementsByTagName("param"))
                {
                    list.Add(new LogData(param.GetAttribute("name"), param.GetAttribute("description")));
                }
                families.Add(element.GetAttribute("name"), list);
            }
        }

        /// <summary>
        /// The serial number as read from the laser (?HSN), without the white space and control
        /// characters (such as NUL padding) around it, so it can be compared with
        /// DataLogger.serialNumber. Null stays null.
        /// </summary>
        public string TrimSerialNumber(string serialNumber)
        {
            if (serialNumber == null)
            {
                return null;
            }
            int start = 0;
            int end = serialNumber.Length;
            while (start < end && (char.IsWhiteSpace(serialNumber[start]) || char.IsControl(serialNumber[start])))
            {
                start++;
            }
            while (end > start && (char.IsWhiteSpace(serialNumber[end - 1]) || char.IsControl(serialNumber[end - 1])))
            {
                end--;
            }
            return serialNumber.Substring(start, end - start);
        }

        /// <summary>
        /// The product of a laser model (the ?LM answer): the catalogue product with the longest
        /// model prefix that the trimmed answer starts with, in any case; NoProduct when none does.
        /// </summary>
        public Products GetProduct(string model)
        {
            Products product = Products.NoProduct;
            if (model == null)
            {
                return product;
            }
            model = model.Trim();
            int longest = 0;
            foreach (ProductRow row in products.Values)
            {
                foreach (string prefix in row.modelPrefixes)
                {
                    if (prefix.Length > longest && model.StartsWith(prefix, StringComparison.OrdinalIgnoreCase))
                    {
                        product = row.product;
                        longest = prefix.Length;
                    }
                }
            }
            return product;
        }

        /// <summary>
        /// The readable name of a product; the member's name for a product the catalogue doesn't hold.
        /// </summary>
        public string GetProductDescription(Products product)
        {
            ProductRow row;
            if (products.TryGetValue(product, out row))
            {
                return row.description;
            }
            return product.ToString();
        }

        /// <summary>
        /// The id of the system with this serial number and product, added if it is new. Ids
        /// start at 1.
        /// </summary>
        public int GetSystemID(string serialNumber, Products product)
        {
            lock (lockObject)
            {
                foreach (SystemRow row in systems)
                {
                    if (row.serialNumber == serialNumber && row.product == product)
                    {
                        return row.systemID;
                    }
                }
                SystemRow newRow = new SystemRow();
                newRow.systemID = systems.Count + 1;
                newRow.serialNumber = serialNumber;
                newRow.product = product;
                systems.Add(newRow);
                return newRow.systemID;
            }
        }

        /// <summary>
        /// Gives a system a new serial number; its recorded data stays with it. False if the
        /// system is unknown or the serial number is empty.
        /// </summary>
        public bool ChangeSerialNumber(int systemID, string serialNumber)
        {
            if (string.IsNullOrEmpty(serialNumber))
            {
                return false;
            }
            lock (lockObject)
            {
                SystemRow row = FindSystem(systemID);
                if (row == null)
                {
                    return false;
                }
                row.serialNumber = serialNumber;
                return true;
            }
        }

        /// <summary>
        /// Gives a system a new product (head type). False if the system is unknown.
        /// </summary>
        public bool ChangeProduct(int systemID, Products product)
        {
            lock (lockObject)
            {
                SystemRow row = FindSystem(systemID);
                if (row == null)
                {
                    return false;
                }
                row.product = product;
                return true;
            }
        }

        SystemRow FindSystem(int systemID)
        {
            foreach (SystemRow row in systems)
            {
                if (row.systemID == systemID)
                {
                    return row;
                }
            }
            return null;
        }

        /// <summary>
        /// Adds a parameter to poll for a product, after the catalogue's ones. Returns true when
        /// the row is new, i.e. the caller must have the data logger reread its parameter list;
        /// false when the product already has the parameter.
        /// </summary>
        /// <param name="pollInterval">How often it is polled, in rounds (1 = every round). Kept with
        /// the row; the data logger polls every parameter every round.</param>
        /// <param name="logged">Whether its values are logged. Kept with the row; AddData keeps
        /// every valid value.</param>
        public bool AddParam(Products product, string param, string description, int pollInterval, bool logged)
        {
            lock (lockObject)
            {
                foreach (LogData data in GetParams(product))
                {
                    if (data.param == param)
                    {
                        return false;
                    }
                }
                ParamRow row = new ParamRow();
                row.product = product;
                row.param = param;
                row.description = description;
                row.pollInterval = pollInterval;
                row.logged = logged;
                addedParams.Add(row);
                return true;
            }
        }

        /// <summary>
        /// A new list of the parameters to poll for a product: its family's in catalogue order,
        /// then the ones AddParam added. Each node has param and description set and data NaN.
        /// </summary>
        public LogDataList GetParams(Products product)
        {
            LogDataList list = new LogDataList();
            ProductRow productRow;
            if (products.TryGetValue(product, out productRow) && productRow.family != null)
            {
                foreach (LogData data in families[productRow.family])
                {
                    list.AddLast(new LogData(data.param, data.description));
                }
            }
            lock (lockObject)
            {
                foreach (ParamRow row in addedParams)
                {
                    if (row.product == product)
                    {
                        list.AddLast(new LogData(row.param, row.description));
                    }
                }
            }
            return list;
        }

        /// <summary>
        /// Records one polling round of a system: every value read in this round (timeStamp not
        /// before round.timeStamp, not assumed) that is valid.
        /// </summary>
        public void AddData(int systemID, LogDataList round)
        {
            lock (lockObject)
            {
                Dictionary<string, List<LogData>> systemHistory;
                if (!history.TryGetValue(systemID, out systemHistory))
                {
                    systemHistory = new Dictionary<string, List<LogData>>();
                    history.Add(systemID, systemHistory);
                }
                foreach (LogData data in round)
                {
                    if (data.dataValid && !data.assumedValue && data.timeStamp >= round.timeStamp)
                    {
                        List<LogData> values;
                        if (!systemHistory.TryGetValue(data.param, out values))
                        {
                            values = new List<LogData>();
                            systemHistory.Add(data.param, values);
                        }
                        values.Add(Copy(data));
                    }
                }
            }
        }

        /// <summary>
        /// Copies of the values of one parameter of a system recorded since from, oldest first.
        /// </summary>
        public List<LogData> GetData(int systemID, string param, DateTime from)
        {
            List<LogData> result = new List<LogData>();
            lock (lockObject)
            {
                Dictionary<string, List<LogData>> systemHistory;
                List<LogData> values;
                if (history.TryGetValue(systemID, out systemHistory) && systemHistory.TryGetValue(param, out values))
                {
                    foreach (LogData data in values)
                    {
                        if (data.timeStamp >= from)
                        {
                            result.Add(Copy(data));
                        }
                    }
                }
            }
            return result;
        }

        static LogData Copy(LogData data)
        {
            LogData copy = new LogData(data.param, data.description);
            copy.data = data.data;
            copy.text = data.text;
            copy.timeStamp = data.timeStamp;
            copy.dataValid = data.dataValid;
            return copy;
        }
    }
}
