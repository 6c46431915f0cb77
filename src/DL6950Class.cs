/*
 * Connects to up to two networked EPC Gen2 tag readers through one of two native libraries, picked
 * by a type name string, then sets their antennas and reads tag EPCs as hex text. connect_reader
 * loads each reader's IP, port, address and antenna flags with getreadinfo, starts messageform on
 * a second thread as a progress display, and calls connect_thread, which runs Connect for reader 1
 * and then reader 2. Connect calls OpenNet, which opens the port and checks the reader type
 * through getreaderinfo, and then calls setant for a fresh connection. All state is static and
 * shared: the handle and address pair per reader, the inventory buffers and counters, and the
 * connecting and reading flags that coordinate the progress thread and overlapping calls.
 * Inventory needs a handle and address produced by a successful connection.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace race
{
    /// <summary>
    /// Every field and method is static, so one copy of both readers' state exists per process;
    /// each call names its reader by passing that reader's handle and address.
    /// </summary>
    class DL6950Class
    {
        public static byte fComAdr1 = 0xff;          //当前操作的ComAdr,首次使用通过主机获取，如果为变量形式，主机可自动分配该参数
        /// <summary>
        /// Reader 1's connection handle; -1 means not connected throughout this class, and CloseNet
        /// sets it back to -1 only when the close call returns 0.
        /// </summary>
        public static int frmcomportindex1 = -1;     //读写器连接端口   
        /// <summary>
        /// Same address and handle pair for reader 2; once its handle is not -1, connect_reader and
        /// connect_thread return without trying either reader.
        /// </summary>
        public static byte fComAdr2 = 0xff;
        public static int frmcomportindex2 = -1;

        /// <summary>
        /// Passed as typename: "DL6940" selects the DL6940 imports and any other value selects the
        /// DL6950 ones, except that Connect first turns an empty name into "DL6940".
        /// </summary>
        public static string DevicesModel = ""; 
        public static string startTag = "";
        /// <summary>
        /// Holds the handle from the latest OpenNet call so its result checks can tell whether the
        /// library produced one.
        /// </summary>
        private static int fOpenComIndex;
        /// <summary>
        /// Shared by both readers and both libraries, so it only ever reflects the most recent
        /// native call.
        /// </summary>
        private static int fCmdRet = 30;             //所有执行指令的返回值
        /// <summary>
        /// Inventory waits while this is true and its finally block clears it, so an exception
        /// inside the call cannot leave it set.
        /// </summary>
        private static bool reading = false;             //防止另一线程请求读卡时，上一线程未返回卡。
        public static EPC_MEN[] EPC_List = new EPC_MEN[0]; //EPC数据池
        /// <summary>
        /// CardNum and Totallen are written by the inventory calls and read back right after, so
        /// they describe only the last inventory.
        /// </summary>
        private static int CardNum = 0;                //存放询查到的卡片数量
        private static int Totallen = 0;               //存放询查到的所有卡片ID+天线号的长度
        /// <summary>
        /// Shared receive buffer for DL6940 inventories; only the first Totallen bytes are parsed,
        /// so bytes left from an earlier, longer reply are ignored.
        /// </summary>
        private static byte[] EPC6940 = new byte[5000];    //存放询查到的所有卡片ID号和天线号
        /// <summary>
        /// DL6950 counterpart of EPC6940, ten times as large.
        /// </summary>
        private static byte[] EPC6950 = new byte[50000];    //存放询查到的所有卡片ID号和天线号
 
        /// <summary>
        /// The mask and TID fields are reassigned at the start of every Inventory call, so the
        /// values here only matter as initial state.
        /// </summary>
        private static byte MaskMem = 0;         //4-13表示掩模存储区域：0为EPC存储区
        private static byte[] MaskAdr = new byte[2]; //16进制字符串(如："12AB")
        private static byte MaskLen = 0x00;
        private static byte[] MaskData = new byte[100];
        private static byte MaskFlag = 0;        //是否支持掩模功能						
        /// <summary>
        /// Written by the inventory call; Inventory turns it into a binary string in antstr.
        /// </summary>
        private static byte Ant = 0;             //天线号
        private static string antstr = "";       //用于存放当前卡对应的天线
        private static byte AdrTID = 0;          //读取的TID的绝对地址
        private static byte LenTID = 0;          //读取的TID长度
        private static byte TIDFlag = 0;        //TID读取标志：1,使能读取TID
        private static string EPCList = "";     //读取的无源卡
        /// <summary>
        /// Native DL6940 entry points; each returns an int status and writes its ref parameters
        /// back. The DL6950 imports below use the same entry point names in another library file,
        /// so the C# names carry a prefix.
        /// </summary>
        [DllImport("DL6940CSharp.dll", EntryPoint = "OpenNetPort")]
        static extern int DL6940_OpenNetPort(
                                            int Port,           //端口
                                            string IPAddr,      //阅读器IP地址
                                         ref byte fComAdr,      //当前操作的ComAdr(首次使用通过主机获取，如果为变量形式，
                                                                // 主机可自动分配该参数, 之后都用该变量做参数)
                                         ref int frmcomportindex//句柄
                                            );
        [DllImport("DL6940CSharp.dll", EntryPoint = "CloseNetPort")]
        static extern int DL6940_CloseNetPort(
                  int frmcomportindex        //串口句柄
            );
        /// <summary>
        /// getreaderinfo uses only the status and ReaderType from this call.
        /// </summary>
        [DllImport("DL6940CSharp.dll", EntryPoint = "GetReaderInformation")]
        static extern int DL6940_GetReaderInformation(
                                              ref byte fComAdr,       //当前操作的ComAdr(首次使用通过主机获取，如果为变量形式，
                                                                // 主机可自动分配该参数, 之后都用该变量做参数
                                           byte[] VersionInfo,        //2字节版本信息
                                         ref byte ReaderType,         //阅读器类型
                                         ref byte TrType,         //阅读器类型
                                         ref byte dmaxfre,       //dmaxfre[5:0]最大工作频率
                                         ref byte dminfre,       //dminfre[5:0]最小工作频率
                                         ref byte powerdBm,        //读写器输出功率
                                         ref byte ScanTime,        //盘点时间
                                         ref byte Ant,         //天线配置参数
                                         ref byte BeepEn,         //蜂鸣器使能
                                         ref byte OutputRep,       //接口模式使能
                                             int frmcomportindex
            );
        /// <summary>
        /// Inventory reads Totallen as the number of valid bytes written into pEPCList and CardNum
        /// as the number of length-prefixed entries in it.
        /// </summary>
        [DllImport("DL6940CSharp.dll", EntryPoint = "Inventory_G2")]
        static extern int DL6940_Inventory_G2(
                                              ref byte ComAdr,             //当前操作的ComAdr(首次使用通过主机获取，如果为变量形式，
                                                                //主机可自动分配该参数, 之后都用该变量做参数)
                                              byte MaskMem,              //掩模的存储区域：0:EPC区，1:TID区, 2:User区
                                              byte[] MaskAdr,            //掩模的起始地址 (同上如:"00 03")
                                              byte MaskLen,             //掩模的长度
                                              byte[] MaskData,           //掩模的数据         
                                              byte MaskFlag,             //是否有掩模问题：0表示无掩模，非零表示有掩模
                                              byte AdrTID,           //TID区起始地址
                                              byte LenTID,           //TID长度
                                              byte TIDFlag,
                                              byte[] pEPCList,             //返回的EPC存储区域（天线+EPC+状态+CRC）
                                              ref byte Ant,              //返回的天线号
                                              ref int Totallen,
                                              ref int CardNum,           //询查到的卡片数量
                                              int frmComPortindex           //句柄

            );

        /// <summary>
        /// setant passes a bitmask with one bit per enabled antenna as ANT.
        /// </summary>
        [DllImport("DL6940CSharp.dll", EntryPoint = "SetAntennaMultiplexing")]
        static extern int DL6940_SetAntennaMultiplexing(
                                                     ref byte fComAdr,  //当前操作的ComAdr(首次使用通过主机获取，如果为变量形式，
                                                                     //主机可自动分配该参数, 之后都用该变量做参数)
                                                       byte ANT,     //天线个数（只能是0x0f.0x07.0x03.0x01）
                                                    int frmcomportindex  //句柄
            );




        /// <summary>
        /// Differs from the DL6940 set in two signatures: GetReaderInformation has an extra
        /// CheckAnt output, and Inventory_G2 takes Qvalue and Session before the mask arguments.
        /// </summary>
        [DllImport("DL6950CSharp.dll", EntryPoint = "OpenNetPort")]
        static extern int DL6950_OpenNetPort(
                                            int Port,           //端口
                                            string IPAddr,      //阅读器IP地址
                                         ref byte fComAdr,      //当前操作的ComAdr(首次使用通过主机获取，如果为变量形式，
                                                                // 主机可自动分配该参数, 之后都用该变量做参数)
                                         ref int frmcomportindex//句柄
                                            );
        [DllImport("DL6950CSharp.dll", EntryPoint = "CloseNetPort")]
        static extern int DL6950_CloseNetPort(
                  int frmcomportindex        //串口句柄
            );
        [DllImport("DL6950CSharp.dll", EntryPoint = "GetReaderInformation")]
        static extern int DL6950_GetReaderInformation(
                                              ref byte fComAdr,       //当前操作的ComAdr(首次使用通过主机获取，如果为变量形式，
                                                                // 主机可自动分配该参数, 之后都用该变量做参数
                                           byte[] VersionInfo,        //2字节版本信息
                                         ref byte ReaderType,         //阅读器类型
                                         ref byte TrType,         //阅读器类型
                                         ref byte dmaxfre,       //dmaxfre[5:0]最大工作频率
                                         ref byte dminfre,       //dminfre[5:0]最小工作频率
                                         ref byte powerdBm,        //读写器输出功率
                                         ref byte ScanTime,        //盘点时间
                                         ref byte Ant,         //天线配置参数
                                         ref byte BeepEn,         //蜂鸣器使能
                                         ref byte OutputRep, //射频微系数
                                         ref byte CheckAnt,   //开机是否检测天线
                                             int frmcomportindex
            );
        [DllImport("DL6950CSharp.dll", EntryPoint = "Inventory_G2")]
        static extern int DL6950_Inventory_G2(
                                              ref byte ComAdr,             //当前操作的ComAdr(首次使用通过主机获取，如果为变量形式，
                                                                //主机可自动分配该参数, 之后都用该变量做参数)
                                              byte Qvalue,           //IQ模式选择 0-自动选择；4/5-嵌入式模式；6/7-EPC Gen2 协议规定的 Q 值机制；1~3-IQ 模式；大于 7取 4；IQ 模式中，单 Target 读取
                                              byte Session,       //EPC Gen2 模式的 Session；IQ 模式中取值范围是 0~3。
                                              byte MaskMem,              //掩模的存储区域：0:EPC区，1:TID区, 2:User区
                                              byte[] MaskAdr,            //掩模的起始地址 (同上如:"00 03")
                                              byte MaskLen,             //掩模的长度
                                              byte[] MaskData,           //掩模的数据         
                                              byte MaskFlag,             //是否有掩模问题：0表示无掩模，非零表示有掩模
                                              byte AdrTID,           //TID区起始地址
                                              byte LenTID,           //TID长度
                                              byte TIDFlag,
                                              byte[] pEPCList,             //返回的EPC存储区域（天线+EPC+状态+CRC）
                                              ref byte Ant,              //返回的天线号
                                              ref int Totallen,
                                              ref int CardNum,           //询查到的卡片数量
                                              int frmComPortindex           //句柄

            );

        [DllImport("DL6950CSharp.dll", EntryPoint = "SetAntennaMultiplexing")]
        static extern int DL6950_SetAntennaMultiplexing(
                                                     ref byte fComAdr,  //当前操作的ComAdr(首次使用通过主机获取，如果为变量形式，
                                                                     //主机可自动分配该参数, 之后都用该变量做参数)
                                                       byte ANT,     //天线个数（只能是0x0f.0x07.0x03.0x01）
                                                    int frmcomportindex  //句柄
            );
   

        /// <summary>
        /// Removes spaces, then turns each pair of hex digits into one byte, e.g. "12 AB" gives
        /// {0x12, 0xAB}. An odd digit count makes the last Substring throw, and non-hex digits make
        /// Convert.ToByte throw FormatException.
        /// </summary>
        private static byte[] HexStringToByteArray(string s)
        {
            s = s.Replace(" ", "");
            byte[] buffer = new byte[s.Length / 2];
            for (int i = 0; i < s.Length; i += 2)
                buffer[i / 2] = Convert.ToByte(s.Substring(i, 2), 16);
            return buffer;
        }
        /// <summary>
        /// Writes two uppercase hex digits per byte with no separator, e.g. {0x0A, 0xFF} gives
        /// "0AFF", so byte i starts at character 2*i, which Inventory relies on. The capacity of
        /// three characters per byte is only an initial size.
        /// </summary>
        private static string ByteArrayToHexString(byte[] data)
        {
            StringBuilder sb = new StringBuilder(data.Length * 3);
            foreach (byte b in data)
                sb.Append(Convert.ToString(b, 16).PadLeft(2, '0'));
            return sb.ToString().ToUpper();
        }

        //ip地址连接
        public static bool Connect(string IPAddr, string port, string comAdr, ref int frmcomportindex, ref byte fComAdr,string typename,bool ANT1,bool ANT2,bool ANT3,bool ANT4)
        {
            // Returns true when OpenNet reports 0 or 2, and sets the antennas from the four flags
            // only on status 0. frmcomportindex and fComAdr receive the handle and address for
            // later calls. An empty typename becomes "DL6940" for both the open and the antenna
            // call.
            int status = -1;
            string message="";
            if (typename == "")
                typename = "DL6940";
            status = OpenNet(IPAddr, port, comAdr, ref frmcomportindex,ref fComAdr, typename,ref message);
            if ((status==0)||(status==2))
            {
                if (status == 0)
                    setant(frmcomportindex, fComAdr,ANT1,ANT2,ANT3,ANT4, typename);

                return true;
            }
            else
            {
                // OpenNet leaves message empty on its -1 results and when the reader-type check
                // fails, so those failures return false without a dialog.
                if (message!="")
                    MessageBox.Show(message, "", MessageBoxButtons.OK, MessageBoxIcon.Error);

                return false;
            }
        }
        /// <summary>
        /// Opens the connection with the library chosen by typename and maps the outcome to 0
        /// (opened and reader type accepted), 2, -1 or -2. frmcomportindex and fComAdr are in/out:
        /// the library may rewrite both, and the 0x35 branch can replace them with a stored
        /// reader's pair.
        /// </summary>
        public static int OpenNet(string IPAddr, string port, string comAdr, ref int frmcomportindex, ref byte fComAdr, string typename,ref string message)
        {
            int fPort;
            int openresult;
            // An empty port or IP returns -1 before any library call, leaving both ref values
            // unchanged.
            if ((port == "") || (IPAddr == ""))
                return -1;

            // An empty address defaults to FF, i.e. 255. A non-hex address or a non-numeric port
            // throws here, before the port is opened; through connect_thread the exception text is
            // shown in a message box.
            if (comAdr == "")
                comAdr = "FF";
            fComAdr = Convert.ToByte(comAdr, 16);
            fPort = int.Parse(port);
            openresult = -1;
            // Any typename other than "DL6940" uses the DL6950 library.
            if (typename == "DL6940")
            {
                openresult = 
                DL6940_OpenNetPort(
                          fPort,
                          IPAddr,
                           ref fComAdr,
                           ref frmcomportindex
                          );
            }
            else
            {
                openresult =
                DL6950_OpenNetPort(
                         fPort,
                         IPAddr,
                          ref fComAdr,
                          ref frmcomportindex
                         );
            }
            fOpenComIndex = frmcomportindex;

            // 0x35 is handled as "port already open". In that case the handle and
            // address already stored for reader 1, or else reader 2, are reused, and 2 is returned
            // so Connect skips setting the antennas again.
            if (openresult == 0x35)
            {
            
                // Reader 1's stored pair is checked first, so a reader-2 call that reaches this
                // branch while reader 1 is connected takes reader 1's handle and address.
                if (frmcomportindex1 != -1)
                {
                    frmcomportindex = frmcomportindex1;
                    fComAdr = fComAdr1;
                }
                else
                {
                    if (frmcomportindex2 != -1)
                    {
                        frmcomportindex = frmcomportindex2;
                        fComAdr = fComAdr2;
                    }
                    else
                    {
                        // With no stored pair to reuse, the handle from this attempt is closed and
                        // the error text is set for Connect to show.
                        CloseNet(ref frmcomportindex, typename);
                        message = "TCPIP error     ";
                        return -2;

                    }
                }
                return 2;
            }
            else
            {

                // With a handle present and a result other than 0x30, the reader type decides: if
                // getreaderinfo returns true the connection is kept and 0 returned; if false it is
                // closed and -2 returned without a message.
                if ((fOpenComIndex != -1) && (openresult != 0x35) && (openresult != 0x30))
                {
                    if (getreaderinfo(frmcomportindex, fComAdr, typename) == true)
                    {
                        return 0;
                    }
                    else
                    {
                        CloseNet(ref frmcomportindex,typename);
                        return -2;
                    }
                
                }
                // 0x30 with no handle is the only case given the communication error text; 0x30
                // with a handle, or any other result without one, falls through to -1 with no
                // message.
                if ((fOpenComIndex == -1) && (openresult == 0x30))
                {
                    message = "TCPIP Communication Error     ";
                    return -2;
                }
                return -1;
            }
           
          
        }
        //获取读写器信息
        public static bool getreaderinfo(int frmcomportindex, byte fComAdr, string typename)
        {
            // Returns true only when the library call returns 0 and ReaderType is 0x0A for DL6940,
            // or 0x8A or 0x16 for DL6950; the other outputs land in locals and are dropped.
            // fComAdr is passed by value, so an address the library writes back stays inside this
            // method.
            byte TrType = 0;
            byte[] VersionInfo = new byte[2];
            byte ReaderType = 0;
            byte ScanTime = 0;
            byte dmaxfre = 0;
            byte dminfre = 0;
            byte powerdBm = 0;
            byte AntCfg = 0;
            byte BeepEn = 0;
            byte OutputRep = 0;
            byte CheckAnt = 0;
            if (typename == "DL6940")
            {
                fCmdRet = DL6940_GetReaderInformation(ref fComAdr, VersionInfo, ref ReaderType, ref TrType, ref dmaxfre, ref dminfre, ref powerdBm, ref ScanTime, ref AntCfg, ref BeepEn, ref OutputRep, frmcomportindex);
                if (fCmdRet == 0)
                {
                    return ReaderType == 0x0A;
                }
            }
            else
            {
                fCmdRet = DL6950_GetReaderInformation(ref fComAdr, VersionInfo, ref ReaderType, ref TrType, ref dmaxfre, ref dminfre, ref powerdBm, ref ScanTime, ref AntCfg, ref BeepEn, ref OutputRep, ref CheckAnt, frmcomportindex);
                if (fCmdRet == 0)
                {
                    return (ReaderType == 0x8A) || (ReaderType == 0x16);
                }
            }
            return false;
        }
        /// <summary>
        /// Connection settings filled by getreadinfo; an ip or port stays null until a non-empty
        /// value is read, and a reader is tried only when both its ip and its port are non-null.
        /// </summary>
        private static string ip1=null;
        private static string ip2=null;
        private static string port1=null;
        private static string port2 = null;
        private static string addr1 = "";
        private static string addr2="";

        /// <summary>
        /// Reader 1's antenna flags, defaulting to antenna 1 only; getreadinfo overwrites each from
        /// the ANT1_1 to ANT1_4 settings when present.
        /// </summary>
        private static bool ANT1 = true;
        private static bool ANT2 = false ;
        private static bool ANT3 = false;
        private static bool ANT4 = false;

        /// <summary>
        /// Reader 2's antenna flags, with the same default and filled from the ANT2_1 to ANT2_4
        /// settings.
        /// </summary>
        private static bool ANT2_1= true;
        private static bool ANT2_2 = false;
        private static bool ANT2_3 = false;
        private static bool ANT2_4 = false;
        /// <summary>
        /// Polled by messageform's loop: when true, the progress form is hidden and the flag
        /// cleared.
        /// </summary>
        public static bool frmclose = false;
        /// <summary>
        /// True for the whole of connect_reader; it makes repeat calls return at once and is the
        /// only thing that ends messageform's loop.
        /// </summary>
        private static bool connecting = false;
        private static frmconnect frm = null;
        /// <summary>
        /// Runs on the thread connect_reader starts: creates and shows frmconnect with both IPs,
        /// pumps its messages every 100 ms while connecting stays true, then shows which readers
        /// got a handle and closes the form after 3 seconds. The form belongs to this thread, so
        /// Application.DoEvents here serves its messages while the calling thread is blocked in the
        /// connection calls.
        /// </summary>
        private static void messageform()
        {
            frm = new frmconnect() ;
            frm.reader1.Text = "IP:" + ip1;
            frm.reader2.Text = "IP:" + ip2;
            frm.Show();
            frm.Refresh();
            frmclose = false;
            while (connecting) 
            {
                if (frmclose) {
                    frm.Visible = false;
                    frmclose = false;
                    frm.Refresh();
                }
                System.Threading.Thread.Sleep(100);
                Application.DoEvents();
            }
            frm.label1.Visible = frm.label2.Visible = false;

            // Each picture box appears only for a reader whose handle is not -1 once connecting
            // has ended.
            frm.pictureBox1.Visible = frmcomportindex1 != -1;
            frm.pictureBox2.Visible = frmcomportindex2 != -1;
            frm.Refresh();
            // This pause blocks only the form's own thread, not the caller of connect_reader.
            System.Threading.Thread.Sleep(3000);
            frm.Close();
        
        }
        //连接读写器
        public static bool connect_reader()
        {
            // Connects synchronously on the calling thread while messageform runs on a second
            // thread, then returns true if either reader holds a handle, including handles kept
            // from earlier calls.
            System.Threading.Thread trd;
            // A second call made during a connection returns true at once without waiting.
            if (connecting)
                return true;
            // A reader-2 handle counts as fully connected, so nothing is redone.
            if (frmcomportindex2 != -1)
                return true;
            connecting = true;

            Cursor.Current = Cursors.WaitCursor;
            getreadinfo();
            // && binds tighter than ||, so this reads as (ip1 and port1 set) or (ip2 and port2
            // set); with neither pair set, no thread starts and no connection is attempted.
            if ((ip1!=null)&&(port1!=null) || (ip2!=null)&&(port2!=null))
            {
                trd = new System.Threading.Thread(new System.Threading.ThreadStart(messageform));
                trd.Start();
            
                connect_thread();
               
            }
            connecting = false;
            Cursor.Current = Cursors.Default;

            return (frmcomportindex1!=-1) || (frmcomportindex2!=-1);
        }
        /// <summary>
        /// Each key is read with database.GetFromini and assigned only when non-empty, so a missing
        /// key keeps the field's current value, either the initial default or one from an earlier
        /// call. Antenna values pass through bool.Parse, which throws FormatException on text other
        /// than True or False in any letter case.
        /// </summary>
        private static void getreadinfo()
        {
            string inifile;
            inifile = database.GetFromini("setup", "DevicesModel");
            if (inifile != "")
            {
                DevicesModel  = inifile;
            }
            inifile = database.GetFromini("setup", "ip1");
            if (inifile != "")
            {
                ip1 = inifile;
            }
            inifile = database.GetFromini("setup", "port1");
            if (inifile != "")
            {
                port1 = inifile;
            }
            inifile = database.GetFromini("setup", "addr1");
            if (inifile != "")
            {
                addr1 = inifile;
            }

            inifile = database.GetFromini("setup", "ANT1_1");
            if (inifile != "")
            {
                ANT1 = bool.Parse(inifile);
            }
            inifile = database.GetFromini("setup", "ANT1_2");
            if (inifile != "")
            {
                ANT2 = bool.Parse(inifile);
            }
            inifile = database.GetFromini("setup", "ANT1_3");
            if (inifile != "")
            {
                ANT3 = bool.Parse(inifile);
            }
            inifile = database.GetFromini("setup", "ANT1_4");
            if (inifile != "")
            {
                ANT4 = bool.Parse(inifile);
            }


            inifile = database.GetFromini("setup", "ip2");
            if (inifile != "")
            {
                ip2 = inifile;
            }
            inifile = database.GetFromini("setup", "port2");
            if (inifile != "")
            {
                port2 = inifile;
            }
            inifile = database.GetFromini("setup", "addr2");
            if (inifile != "")
            {
                addr2 = inifile;
            }

            inifile = database.GetFromini("setup", "ANT2_1");
            if (inifile != "")
            {
                ANT2_1 = bool.Parse(inifile);
            }
            inifile = database.GetFromini("setup", "ANT2_2");
            if (inifile != "")
            {
                ANT2_2 = bool.Parse(inifile);
            }
            inifile = database.GetFromini("setup", "ANT2_3");
            if (inifile != "")
            {
                ANT2_3 = bool.Parse(inifile);
            }
            inifile = database.GetFromini("setup", "ANT2_4");
            if (inifile != "")
            {
                ANT2_4 = bool.Parse(inifile);
            }

            inifile = database.GetFromini("setup", "startTag");
            if (inifile != "")
            {
                startTag = inifile;
            }
        }
        /// <summary>
        /// Tries reader 1 only when it has no handle yet, then reader 2 whenever its IP and port
        /// are set. One try block covers both, so an exception from reader 1's Connect, such as a
        /// bad port string, is shown in a message box and reader 2 is not tried.
        /// </summary>
        public static void connect_thread()
        {
            if (frmcomportindex2 != -1)
                return;
            try
            {
                if (frmcomportindex1 == -1)
                {
                    if ((ip1 != null) && (port1 != null))
                    {
                        DL6950Class.Connect(ip1, port1, addr1, ref frmcomportindex1, ref fComAdr1, DevicesModel, ANT1, ANT2, ANT3, ANT4);
                    }
                }
                if ((ip2 != null) && (port2 != null))
                {
                    DL6950Class.Connect(ip2, port2, addr2, ref frmcomportindex2, ref fComAdr2, DevicesModel, ANT2_1, ANT2_2, ANT2_3, ANT2_4);
                }
            
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }
        /// <summary>
        /// Value type, so reading an element of EPC_List yields a copy, and changing that copy
        /// leaves the array entry unchanged.
        /// </summary>
        public struct EPC_MEN
        {
            public string EPCNO;
            public System.DateTime time;
            public int rank;
            public int bibcount;
            public bool doYet;
            public bool scaned;
        }
        //标签盘存
        public static string Inventory(int frmcomportindex, byte fComAdr, string typename)
        {
            // Returns the EPCs from one inventory as uppercase hex, each followed by a space, or
            // null on a rejected return code or an empty result. The loop waits while another call
            // holds the reading flag, pumping messages so a wait on the UI thread keeps the window
            // responsive.
            while (reading)
            {
                Application.DoEvents();
            }
            // Claimed before the try, and the finally releases it on every return or exception.
            reading = true;
            try
            {
                // TID reading and masking are switched off and the mask buffers reset on every
                // call: MaskAdr becomes two zero bytes and MaskData one zero byte.
                AdrTID = 0;         //从0位开始读取
                LenTID = 0;
                TIDFlag = 0;            //不读TID
                MaskFlag = 0;           //不支持掩模功能

                MaskAdr = HexStringToByteArray("0000");  //待匹配的EPC起始位置为0
                MaskLen = Convert.ToByte("00");          //待匹配的EPC长度为0
                MaskData = HexStringToByteArray("00");   //待匹配的EPC数据

                MaskMem = 1;

                if (typename == "DL6940")
                {
                    fCmdRet = DL6940_Inventory_G2(
                        ref fComAdr,
                        MaskMem,
                        MaskAdr,
                        MaskLen,
                        MaskData,
                        MaskFlag,
                        AdrTID,
                        LenTID,
                        TIDFlag,
                        EPC6940,
                        ref Ant,
                        ref Totallen,
                        ref CardNum,
                        frmcomportindex
                        );
                }
                else
                {
                    // The DL6950 call also passes 4 as Qvalue and 0 as Session.
                    fCmdRet = DL6950_Inventory_G2(
                        ref fComAdr,
                        4,
                        0,
                       MaskMem,
                       MaskAdr,
                       MaskLen,
                       MaskData,
                       MaskFlag,
                       AdrTID,
                       LenTID,
                       TIDFlag,
                       EPC6950,
                       ref Ant,
                       ref Totallen,
                       ref CardNum,
                       frmcomportindex
                       );
                }
                // Codes 1 to 4 and 0xFB are the ones accepted as a result; any other code,
                // including 0, makes Inventory return null.
                if ((fCmdRet == 1) | (fCmdRet == 2) | (fCmdRet == 3) | (fCmdRet == 4) | (fCmdRet == 0xFB))
                {

                    // A zero count or length also returns null, so callers cannot tell an empty
                    // inventory from a rejected one.
                    if ((CardNum == 0) || (Totallen == 0))
                        return null;
                    // Sized to Totallen, so replyhex below is exactly 2*Totallen characters, e.g.
                    // 26 for 13 bytes.
                    byte[] reply = new byte[Totallen];

                 

                    int m;
                    m = 0;
                    // Null at the start; string concatenation treats null as empty, so the first
                    // append yields just the first EPC and a space.
                    EPCList = null;
                    if (typename == "DL6940")
                    {

                        Array.Copy(EPC6940, reply, Totallen);

                        string replyhex = ByteArrayToHexString(reply);
                        // The antenna value becomes at least four binary digits, e.g. 5 gives
                        // "0101"; PadLeft only pads, so values above 15 give more digits.
                        antstr = Convert.ToString(Ant, 2).PadLeft(4, '0');

                        // Each entry is a length byte followed by that many EPC bytes; m is the
                        // byte offset of the length byte, so its hex starts at m*2 and the EPC
                        // text two characters later. For example, reply[0]=12 takes characters 2
                        // to 25 as the first EPC.
                        for (int CardIndex = 0; CardIndex < CardNum; CardIndex++)
                        {
                            int EPClen;
                            EPClen = reply[m];
                            string sEPC = replyhex.Substring(m * 2 + 2, EPClen * 2);
                            EPCList = EPCList + sEPC + " ";
                            // The index moves past the length byte plus the EPC. For example, with
                            // reply[m]=12, m advances by 13.
                            m = m + EPClen + 1;
                            if (sEPC.Length != EPClen * 2)
                               return EPCList;
                        }
                    }
                    else
                    {
                        Array.Copy(EPC6950, reply, Totallen);
                        string replyhex = ByteArrayToHexString(reply);
                        antstr = Convert.ToString(Ant, 2).PadLeft(4, '0');
                        // Same walk as the DL6940 branch, with the length rule below. A length
                        // that runs past the end of replyhex makes Substring throw
                        // ArgumentOutOfRangeException, which leaves the method through the
                        // finally.
                        for (int CardIndex = 0; CardIndex < CardNum; CardIndex++)
                        {

                            int EPClen;
                            // The 6950 reply's length byte is one short of the bytes that follow
                            // it. The last byte (two hex characters) is trimmed from each entry
                            // below. For example, with reply[m]=12, EPClen is 13, 26 hex characters
                            // are taken and 24 are kept.
                            EPClen = reply[m] + 1;
                            string temp = replyhex.Substring(m * 2 + 2, EPClen * 2);
                            string sEPC = temp.Substring(0, temp.Length - 2);

                            EPCList = EPCList + sEPC + " ";
                            // The offset skips the length byte and all EPClen bytes, reply[m]+2 in
                            // total; with reply[m]=12 the next entry starts 14 bytes on.
                            m = m + EPClen + 1;
                            if (sEPC.Length != (EPClen - 1) * 2)
                                return EPCList;
                        }
                    
                    
                    }


                    // For example, two 2-byte EPCs give "AABB CCDD ", trailing space included.
                    return EPCList;
                }
                return null;
            }
            finally
            {
            reading=false;
            }
        }
        //设置天线
        public static void setant(int frmcomportindex, byte fComAdr, bool ANT1,bool ANT2,bool ANT3,bool ANT4, string typename)
        {

            // Builds one bit per enabled antenna, ANT1 as bit 0 to ANT4 as bit 3: ANT1 and ANT3
            // give 0x05, all four give 0x0F, and none gives 0, which is still sent. The return
            // code lands only in fCmdRet; nothing is returned to the caller.
            byte antset = 0;
            if (ANT1)
                antset = Convert.ToByte(antset | 0x01);

            if (ANT2)
                antset = Convert.ToByte(antset | 0x02);

            if (ANT3)
                antset = Convert.ToByte(antset | 0x04);

            if (ANT4)
                antset = Convert.ToByte(antset | 0x08);

            if (typename == "DL6940")
            {
                fCmdRet = DL6940_SetAntennaMultiplexing(ref fComAdr, antset, frmcomportindex);
            }
            else
            {
                fCmdRet = DL6950_SetAntennaMultiplexing(ref fComAdr, antset, frmcomportindex);
            }
        }

        //断开tcp
        public static bool CloseNet(ref int frmcomportindex, string typename)
        {       
            
            // Closes through the library matching typename; the caller's handle becomes -1 only on
            // return code 0, otherwise it is kept and false returned. The stored address byte is
            // not changed.
            if (typename == "DL6940")
            {
                fCmdRet = DL6940_CloseNetPort(frmcomportindex);
            }
            else
            {
                fCmdRet = DL6950_CloseNetPort(frmcomportindex);
            }
            if (fCmdRet == 0)
            {
                frmcomportindex = -1;
                return true;
            }
            else return false;
        }
    }
}
