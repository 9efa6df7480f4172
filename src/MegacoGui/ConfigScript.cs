/*
 * Holds the GUI's connection and scripting settings as public fields and saves them to or loads
 * them from an XML file. The parameterless constructor sets default values, and XmlSerializer also
 * calls it before copying in any fields it finds in the file. Serialize writes every public field.
 * Deserialize reads them back, and if reading fails it shows a message box and returns defaults
 * instead of throwing.
 */
using System;
using System.Net;
using System.IO;

namespace MegacoGui
{
    [Serializable]
    public class ConfigScript
    {
        public string SSW_IP;
        public int SSW_Port;
        public string GW_IP;
        public int GW_Port;
        public int ReceiveTimeoutTimer;
        public bool AutoStartWithDefaultVar;
        public bool AutoTrAdv;
        public string FingerPrint;
        public int Protocol_Type;
        public int DebugLevel;
        public int extra;
        public string parsingSTR;
        public bool RandomUseNumbers;
        public bool RandomUseChar;
        public int RandomLength;
        public int PlusIncValue;
        public bool PlusResetB4NewRun;
        public bool CombScriptAndAutoParams;
        public bool RunAutoInPAUSE;
        public bool ResetScriptAndAutoParams;

        public ConfigScript()
        {
            // The default switch address comes from a DNS lookup of this host, so every default
            // construction does network name resolution.
            SSW_IP = getLocalIP();
            SSW_Port = 2944;
            GW_IP = string.Empty;
            GW_Port = 2944;
            ReceiveTimeoutTimer = 9000000;
            AutoStartWithDefaultVar = false;
            AutoTrAdv = true;
            FingerPrint = "$";
            Protocol_Type = 0;
            DebugLevel = 0;
            extra = 0;
            parsingSTR = "<@> <*var_*> ";

            RandomUseNumbers = true;
            RandomUseChar = true;
            RandomLength = 5;
            PlusIncValue = 1;
            PlusResetB4NewRun = false;

            CombScriptAndAutoParams = false;
            RunAutoInPAUSE = true;
            ResetScriptAndAutoParams = true;

        }
        /// <summary>
        /// Each field is passed by position in the order it is declared, and none of the values is
        /// checked.
        /// </summary>
        public ConfigScript(string SSWIP, int SSWPort, string GWIP, int GWPort, int rtt, bool AutoDef, bool AutoTA, string FPrint, int Ptype, int DLevel,int ext, string parsingSTR_tmp, bool RAND_A, bool RAND_B, int RAND_C, int PLUS_A, bool PLUS_B, bool COM, bool RUN, bool RESET)
        {
            SSW_IP = SSWIP;
            SSW_Port = SSWPort;
            GW_IP = GWIP;
            GW_Port = GWPort;
            ReceiveTimeoutTimer = rtt;
            AutoStartWithDefaultVar = AutoDef;
            AutoTrAdv = AutoTA; 
            FingerPrint = FPrint;
            Protocol_Type = Ptype;
            DebugLevel = DLevel;
            extra = ext;
            parsingSTR = parsingSTR_tmp;

            RandomUseNumbers = RAND_A;
            RandomUseChar = RAND_B;
            RandomLength = RAND_C;
            PlusIncValue = PLUS_A;
            PlusResetB4NewRun = PLUS_B;

            CombScriptAndAutoParams = COM;
            RunAutoInPAUSE = RUN;
            ResetScriptAndAutoParams = RESET;
        }


        //get the current system IP addr
        public string getLocalIP()
        {
            string HostName = Dns.GetHostName(); //Get Host Name

            string localip = string.Empty;

            IPHostEntry ip = Dns.GetHostEntry(HostName);//Resolve the host name for its information

            // The loop returns on its first pass, so the result is the first entry in AddressList,
            // whatever address family it belongs to. An empty list gives the empty string.
            foreach (IPAddress ipaddress in ip.AddressList)
            {
                localip = ipaddress.ToString();
                return localip;

            }
            return localip;

        }


        public static void Serialize(string file, ConfigScript c)
        {

            // Uses the runtime type of the instance, so the XML root matches whatever object was
            // passed.
            System.Xml.Serialization.XmlSerializer xs = new System.Xml.Serialization.XmlSerializer(c.GetType());
            //Open a file..

           
            StreamWriter sw = System.IO.File.CreateText(file);
            // CreateText replaces any existing file of that name, so the old settings are gone
            // once this runs.
            xs.Serialize(sw, c);

            sw.Flush();
            sw.Close();
        }

        public static ConfigScript Deserialize(string file)
        {
            // Built outside the try block, so an exception from the DNS lookup in the default
            // constructor leaves the method. This object is also the fallback result.
            ConfigScript cout = new ConfigScript();
            StreamReader sout = null;
            try
            {
                System.Xml.Serialization.XmlSerializer deserializer = new System.Xml.Serialization.XmlSerializer(typeof(ConfigScript));
                // Reading the XML document
                sout = System.IO.File.OpenText(file);

                System.Xml.XmlReaderSettings readerSettings = new System.Xml.XmlReaderSettings();
                // Rejecting DTDs and clearing the resolver means the settings file cannot pull in
                // external entities or other resources.
                readerSettings.DtdProcessing = System.Xml.DtdProcessing.Prohibit;
                readerSettings.XmlResolver = null;
                System.Xml.XmlReader reader = System.Xml.XmlReader.Create(sout, readerSettings);

                // Any field missing from the XML keeps the default value set by the parameterless
                // constructor.
                cout = (ConfigScript)deserializer.Deserialize(reader);


                reader.Close();
                sout.Close();

                return cout;

            }
            catch
            {
                if (sout != null)
                    sout.Close();
                // The handler catches every exception, so the caller never sees one. The user only
                // gets this generic message.
                System.Windows.Forms.MessageBox.Show("Error Reading File", "File Error");


            }



            // Reached only after a caught error. cout holds the defaults unless the error happened
            // after deserialization had already finished.
            return cout;



        }
    }
}
