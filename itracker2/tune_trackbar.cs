/*
 * Flashes a graphics card's video BIOS, either with the profile the user picked in this window or
 * back to a saved image, and each task runs as a thread procedure. When fnIsSupportSWDualBIOS(0)
 * is true, neither method touches a ROM: the burn path copies a helper service and its files into
 * the Windows directory and installs it, and the restore path removes them. Otherwise the burn
 * path copies one profile's three clock slots out of VgaProfileSetting[0], chosen by the
 * uDetail_Select flag. It then makes sure clklib.dll exists, copies it to a.rom, patches clocks,
 * voltages and memory timings at fixed offsets, and rewrites the last byte as a checksum. Both ROM
 * paths then call APP with "-9" and then with the image and "-A", retrying each call. They share
 * state only through the window's fields and the files clklib.dll and a.rom in the current working
 * directory.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Security.Principal;

namespace itracker2
{
    public partial class tune : Window
    {
        // 燒錄函式
        private void ThreadProc_BurnVBIOS()
        {
            // GPU 工作點設定
            VGAClock[] stGPUClock = new VGAClock[3];
            uint uSettingSize = 5;
            uint i = 0;
            int j = 0;
            // uUserprofile is 0 for the four built-in profiles and 1 to 4 for the user-defined
            // ones. It picks the memory timing source later. It stays 0 when uDetail_Select
            // matches no branch, and then stGPUClock stays all zero.
            uint uUserprofile = 0;

            // On boards where this returns true, the method installs the service and saves the
            // selection, and returns before any ROM work.
            if (fnIsSupportSWDualBIOS(0))
            {
                string sourceServicePath = null;
                string sourceKeepDataPath = null;
                string sourceEIOPath = null;
                string sourcemIOPath = null;
                string sourcemIO64Path = null;

                string destServicePath = null;
                string destKeepDataPath = null;
                string destEIOPath = null;
                string destmIOPath = null;
                string destmIO64Path = null;

                string strSource = null;
                strSource = System.Reflection.Assembly.GetExecutingAssembly().Location;
                // Cuts the path at its last backslash, leaving the directory that holds the
                // running assembly, where the five files to install are expected.
                strSource = strSource.Substring(0,strSource.LastIndexOf('\\'));

                sourceServicePath = "BRIVERIA_VGA_Service.exe";
                sourceKeepDataPath = "Keep_Data.exe";
                sourceEIOPath = "EIO.dll";
                sourcemIOPath = "IOMap.sys";
                sourcemIO64Path = "IOMap64.sys";

                // Each source file is taken from the assembly's directory, and each target sits
                // directly under the %windir% directory.
                sourceServicePath = System.IO.Path.Combine(strSource, sourceServicePath);
                destServicePath = System.IO.Path.Combine(System.Environment.GetEnvironmentVariable("windir"), "BRIVERIA_VGA_Service.exe");

                sourceKeepDataPath = System.IO.Path.Combine(strSource, sourceKeepDataPath);
                destKeepDataPath = System.IO.Path.Combine(System.Environment.GetEnvironmentVariable("windir"), "Keep_Data.exe");

                sourceEIOPath = System.IO.Path.Combine(strSource, sourceEIOPath);
                destEIOPath = System.IO.Path.Combine(System.Environment.GetEnvironmentVariable("windir"), "EIO.dll");

                sourcemIOPath = System.IO.Path.Combine(strSource, sourcemIOPath);
                destmIOPath = System.IO.Path.Combine(System.Environment.GetEnvironmentVariable("windir"), "IOMap.sys");

                sourcemIO64Path = System.IO.Path.Combine(strSource, sourcemIO64Path);
                destmIO64Path = System.IO.Path.Combine(System.Environment.GetEnvironmentVariable("windir"), "IOMap64.sys");

                //copy file to windows dir.
                try
                {
                    // Copies overwrite existing targets. If any copy throws, the catch removes the
                    // installed service and repeats all five copies. An exception from that second
                    // attempt leaves this method.
                    System.IO.File.Copy(sourceServicePath, destServicePath, true);
                    System.IO.File.Copy(sourceKeepDataPath, destKeepDataPath, true);
                    System.IO.File.Copy(sourceEIOPath, destEIOPath, true);
                    System.IO.File.Copy(sourcemIOPath, destmIOPath, true);
                    System.IO.File.Copy(sourcemIO64Path, destmIO64Path, true);
                }
                catch
                {
                    System.Diagnostics.Process p = new System.Diagnostics.Process();
                    // The service's -remove command runs through a hidden cmd.exe fed over
                    // redirected standard input.
                    string cmd = System.Environment.GetEnvironmentVariable("windir") + "\\BRIVERIA_VGA_Service.exe -remove";
                    p.StartInfo.CreateNoWindow = true;   // 不跳出cmd視窗
                    p.StartInfo.WindowStyle = System.Diagnostics.ProcessWindowStyle.Hidden; // 不顯示執行視窗
                    p.StartInfo.FileName = "cmd.exe";   //设定程式执行的檔名，此為cmd.exe
                    p.StartInfo.UseShellExecute = false;    //關閉Shell的使用
                    p.StartInfo.RedirectStandardInput = true;   //重定所有stan的輸入
                    p.StartInfo.RedirectStandardOutput = true;  //重定所有stan的輸出
                    p.StartInfo.RedirectStandardError = true;   //重定所有stan的錯誤輸出
                    p.Start();
                    p.StandardInput.WriteLine(cmd);
                    // Writing "exit" after the command makes cmd.exe terminate, so WaitForExit
                    // returns once the command has finished.
                    p.StandardInput.WriteLine("exit");
                    p.WaitForExit();

                    System.IO.File.Copy(sourceServicePath, destServicePath, true);
                    System.IO.File.Copy(sourceKeepDataPath, destKeepDataPath, true);
                    System.IO.File.Copy(sourceEIOPath, destEIOPath, true);
                    System.IO.File.Copy(sourcemIOPath, destmIOPath, true);
                    System.IO.File.Copy(sourcemIO64Path, destmIO64Path, true);
                }



                System.Diagnostics.Process p2 = new System.Diagnostics.Process();
                // Installs the freshly copied service with the same hidden cmd.exe pattern,
                // waiting for it to finish.
                string cmd2 = System.Environment.GetEnvironmentVariable("windir") + "\\BRIVERIA_VGA_Service.exe -install";
                p2.StartInfo.CreateNoWindow = true;   // 不跳出cmd視窗
                p2.StartInfo.WindowStyle = System.Diagnostics.ProcessWindowStyle.Hidden; // 不顯示執行視窗
                p2.StartInfo.FileName = "cmd.exe";   //设定程式执行的檔名，此為cmd.exe
                p2.StartInfo.UseShellExecute = false;    //關閉Shell的使用
                p2.StartInfo.RedirectStandardInput = true;   //重定所有stan的輸入
                p2.StartInfo.RedirectStandardOutput = true;  //重定所有stan的輸出
                p2.StartInfo.RedirectStandardError = true;   //重定所有stan的錯誤輸出
                p2.Start();
                p2.StandardInput.WriteLine(cmd2);
                p2.StandardInput.WriteLine("exit");
                p2.WaitForExit();
                
                // Saves the current selection for the next boot; the ROM-building code below is
                // skipped in this mode.
                fnStoreDataforReboot((uint)uDetail_Select);
                return;
            }
            

            // Detail Panel Select = 1
            if (uDetail_Select == 0x01)
            {
                for (j = 0; j < 3; j++)
                {
                    // Each slot j takes five values starting at index j*5, in the order GPU,
                    // memory, shader, voltage, memory voltage. For example, slot 2's memory clock
                    // is element 2*5+1 = 11.
                    stGPUClock[j].uGPUClock = VgaProfileSetting[i].Optimized_Setting[j * uSettingSize + 0];
                    stGPUClock[j].uMemoryClock = VgaProfileSetting[i].Optimized_Setting[j * uSettingSize + 1];
                    stGPUClock[j].uShaderClock = VgaProfileSetting[i].Optimized_Setting[j * uSettingSize + 2];
                    stGPUClock[j].uValtage = VgaProfileSetting[i].Optimized_Setting[j * uSettingSize + 3];
                    stGPUClock[j].uMValtage = VgaProfileSetting[i].Optimized_Setting[j * uSettingSize + 4];
                }
                uUserprofile = 0x00;
            }
            else if (uDetail_Select == 0x02)
            {
                for (j = 0; j < 3; j++)
                {
                    stGPUClock[j].uGPUClock = VgaProfileSetting[i].Gaming_Setting[j * uSettingSize + 0];
                    stGPUClock[j].uMemoryClock = VgaProfileSetting[i].Gaming_Setting[j * uSettingSize + 1];
                    stGPUClock[j].uShaderClock = VgaProfileSetting[i].Gaming_Setting[j * uSettingSize + 2];
                    stGPUClock[j].uValtage = VgaProfileSetting[i].Gaming_Setting[j * uSettingSize + 3];
                    stGPUClock[j].uMValtage = VgaProfileSetting[i].Gaming_Setting[j * uSettingSize + 4];
                }
                uUserprofile = 0x00;
            }
            else if (uDetail_Select == 8)
            {
                for (j = 0; j < 3; j++)
                {
                    stGPUClock[j].uGPUClock = VgaProfileSetting[i].PowerSaving_Setting[j * uSettingSize + 0];
                    stGPUClock[j].uMemoryClock = VgaProfileSetting[i].PowerSaving_Setting[j * uSettingSize + 1];
                    stGPUClock[j].uShaderClock = VgaProfileSetting[i].PowerSaving_Setting[j * uSettingSize + 2];
                    stGPUClock[j].uValtage = VgaProfileSetting[i].PowerSaving_Setting[j * uSettingSize + 3];
                    stGPUClock[j].uMValtage = VgaProfileSetting[i].PowerSaving_Setting[j * uSettingSize + 4];
                }
                uUserprofile = 0x00;
            }
            else if (uDetail_Select == 4)
            {
                for (j = 0; j < 3; j++)
                {
                    stGPUClock[j].uGPUClock = VgaProfileSetting[i].Defaulted_Setting[j * uSettingSize + 0];
                    stGPUClock[j].uMemoryClock = VgaProfileSetting[i].Defaulted_Setting[j * uSettingSize + 1];
                    stGPUClock[j].uShaderClock = VgaProfileSetting[i].Defaulted_Setting[j * uSettingSize + 2];
                    stGPUClock[j].uValtage = VgaProfileSetting[i].Defaulted_Setting[j * uSettingSize + 3];
                    stGPUClock[j].uMValtage = VgaProfileSetting[i].Defaulted_Setting[j * uSettingSize + 4];
                }
                uUserprofile = 0x00;
            }
            else if (uDetail_Select == 0x10)
            {
                for (j = 0; j < 3; j++)
                {
                    stGPUClock[j].uGPUClock = VgaProfileSetting[i].UserDefined1_Setting[j * uSettingSize + 0];
                    stGPUClock[j].uMemoryClock = VgaProfileSetting[i].UserDefined1_Setting[j * uSettingSize + 1];
                    stGPUClock[j].uShaderClock = VgaProfileSetting[i].UserDefined1_Setting[j * uSettingSize + 2];
                    stGPUClock[j].uValtage = VgaProfileSetting[i].UserDefined1_Setting[j * uSettingSize + 3];
                    stGPUClock[j].uMValtage = VgaProfileSetting[i].UserDefined1_Setting[j * uSettingSize + 4];
                }
                // User-defined profiles number 1 to 4, so uUserprofile - 1 indexes the rows of
                // stUserDefineMemoryTimingArgs.
                uUserprofile = 0x01;
            }
            else if (uDetail_Select == 0x20)
            {
                for (j = 0; j < 3; j++)
                {
                    stGPUClock[j].uGPUClock = VgaProfileSetting[i].UserDefined2_Setting[j * uSettingSize + 0];
                    stGPUClock[j].uMemoryClock = VgaProfileSetting[i].UserDefined2_Setting[j * uSettingSize + 1];
                    stGPUClock[j].uShaderClock = VgaProfileSetting[i].UserDefined2_Setting[j * uSettingSize + 2];
                    stGPUClock[j].uValtage = VgaProfileSetting[i].UserDefined2_Setting[j * uSettingSize + 3];
                    stGPUClock[j].uMValtage = VgaProfileSetting[i].UserDefined2_Setting[j * uSettingSize + 4];
                }
                uUserprofile = 0x02;
            }
            else if (uDetail_Select == 0x40)
            {
                for (j = 0; j < 3; j++)
                {
                    stGPUClock[j].uGPUClock = VgaProfileSetting[i].UserDefined3_Setting[j * uSettingSize + 0];
                    stGPUClock[j].uMemoryClock = VgaProfileSetting[i].UserDefined3_Setting[j * uSettingSize + 1];
                    stGPUClock[j].uShaderClock = VgaProfileSetting[i].UserDefined3_Setting[j * uSettingSize + 2];
                    stGPUClock[j].uValtage = VgaProfileSetting[i].UserDefined3_Setting[j * uSettingSize + 3];
                    stGPUClock[j].uMValtage = VgaProfileSetting[i].UserDefined3_Setting[j * uSettingSize + 4];
                }
                uUserprofile = 0x03;
            }
            else if (uDetail_Select == 0x80)
            {
                for (j = 0; j < 3; j++)
                {
                    stGPUClock[j].uGPUClock = VgaProfileSetting[i].UserDefined4_Setting[j * uSettingSize + 0];
                    stGPUClock[j].uMemoryClock = VgaProfileSetting[i].UserDefined4_Setting[j * uSettingSize + 1];
                    stGPUClock[j].uShaderClock = VgaProfileSetting[i].UserDefined4_Setting[j * uSettingSize + 2];
                    stGPUClock[j].uValtage = VgaProfileSetting[i].UserDefined4_Setting[j * uSettingSize + 3];
                    stGPUClock[j].uMValtage = VgaProfileSetting[i].UserDefined4_Setting[j * uSettingSize + 4];
                }
                uUserprofile = 0x04;
            }
            string[] appArgs = new string[3];
            int appResult = 0;
            // This relative name resolves against the current working directory, not the assembly
            // directory used in the service branch above.
            if (!System.IO.File.Exists("clklib.dll"))
            {
                // With fnChangeBIOSMode(1, 0) set, APP is called with "-b clklib.dll" until it
                // returns 0, at most six times (f runs 1 to 6). Then mode 0 is restored and GPIO
                // reset, and this happens whatever APP returned.
                fnChangeBIOSMode(1, 0);
                uint f = 0;

                do
                {
                    appArgs[0] = "itracker2.exe";
                    appArgs[1] = "-b";
                    appArgs[2] = "clklib.dll";
                    appResult = APP(3, appArgs);
                    f++;
                }
                while (f <= 5 && appResult != 0);

                fnChangeBIOSMode(0, 0);
                fnResetGPIOtoDefualt(0);
            }
            //建立Rom
            if (System.IO.File.Exists("a.rom"))
            {
                // File.Copy without overwrite throws if a.rom exists, so any leftover copy is
                // removed first.
                System.IO.File.Delete("a.rom");
            }
            System.IO.File.Copy("clklib.dll", "a.rom");
            System.IO.Stream fs1;
            // OpenWrite opens the existing copy without truncating it, so only the bytes written
            // at the set positions change.
            fs1 = System.IO.File.OpenWrite("a.rom");
            // One buffer is reused by every patch below; at most 14 of its 15 bytes are written at
            // once.
            byte[] bWrite_Byte = new byte[15];

            //--------GPU Clock Setting---------
            j = 2;
            // Each 16-bit value is split low byte first. For example, a GPU clock of 1350 (0x0546)
            // is stored as 0x46, 0x05.
            bWrite_Byte[0] = (byte)(stGPUClock[j].uGPUClock & 0x00FF);
            bWrite_Byte[1] = (byte)((stGPUClock[j].uGPUClock & 0xFF00) >> 8);
            fs1.Position = 0xCF61;
            bWrite_Byte[2] = (byte)(stGPUClock[j].uShaderClock & 0x00FF);
            bWrite_Byte[3] = (byte)((stGPUClock[j].uShaderClock & 0xFF00) >> 8);
            // The memory clock is halved before storing. For example, 4000 becomes 2000 (0x07D0),
            // which is written as 0xD0, 0x07.
            bWrite_Byte[4] = (byte)((stGPUClock[j].uMemoryClock / 2) & 0x00FF);
            bWrite_Byte[5] = (byte)(((stGPUClock[j].uMemoryClock / 2) & 0xFF00) >> 8);
            // The six bytes go out at 0xCF61, set above, in the order GPU, shader, halved memory
            // clock, each as two bytes.
            fs1.Write(bWrite_Byte, 0, 6);

            //--------GPU Volt Setting---------
            j = 2;
            UInt32 uWrite_Byte = 0;

            // Only the low byte of the converted GPU voltage is kept, and it is written to four
            // offsets spaced two bytes apart.
            uWrite_Byte = fnGetVoltageRegisterValue(1, stGPUClock[j].uValtage);
            bWrite_Byte[0] = (byte)(uWrite_Byte & 0x00FF);
            fs1.Position = 0xEB63;
            fs1.Write(bWrite_Byte, 0, 1);
            fs1.Position = 0xEB65;
            fs1.Write(bWrite_Byte, 0, 1);
            fs1.Position = 0xEB67;
            fs1.Write(bWrite_Byte, 0, 1);
            fs1.Position = 0xEB69;
            fs1.Write(bWrite_Byte, 0, 1);

            // The memory voltage is converted with selector 2 instead of 1 and written to a single
            // offset.
            uWrite_Byte = fnGetVoltageRegisterValue(2, stGPUClock[j].uMValtage);
            bWrite_Byte[0] = (byte)(uWrite_Byte & 0x00FF);
            fs1.Position = 0xEB5B;
            fs1.Write(bWrite_Byte, 0, 1);
            //--------Memory Timming Setting--------
            //Memory Timming
            if (uUserprofile == 0)
            {
                // The 14 bytes come from timing values 0 to 10: values 0 to 2 and 6 to 10 take one
                // byte each, and values 3 to 5 take two bytes each, low first. That gives 3 + 6 +
                // 5 = 14.
                bWrite_Byte[0] = (byte)(stDefMemoryTimingValue[0] & 0x00FF);
                bWrite_Byte[1] = (byte)(stDefMemoryTimingValue[1] & 0x00FF);
                bWrite_Byte[2] = (byte)(stDefMemoryTimingValue[2] & 0x00FF);
                bWrite_Byte[3] = (byte)(stDefMemoryTimingValue[3] & 0x00FF);
                bWrite_Byte[4] = (byte)((stDefMemoryTimingValue[3] & 0xFF00) >> 8);
                bWrite_Byte[5] = (byte)(stDefMemoryTimingValue[4] & 0x00FF);
                bWrite_Byte[6] = (byte)((stDefMemoryTimingValue[4] & 0xFF00) >> 8);
                bWrite_Byte[7] = (byte)(stDefMemoryTimingValue[5] & 0x00FF);
                bWrite_Byte[8] = (byte)((stDefMemoryTimingValue[5] & 0xFF00) >> 8);
                bWrite_Byte[9] = (byte)(stDefMemoryTimingValue[6] & 0x00FF);
                bWrite_Byte[10] = (byte)(stDefMemoryTimingValue[7] & 0x00FF);
                bWrite_Byte[11] = (byte)(stDefMemoryTimingValue[8] & 0x00FF);
                bWrite_Byte[12] = (byte)(stDefMemoryTimingValue[9] & 0x00FF);
                bWrite_Byte[13] = (byte)(stDefMemoryTimingValue[10] & 0x00FF);
            }
            else if (uUserprofile <= 4)
            {
                bWrite_Byte[0] = (byte)(stUserDefineMemoryTimingArgs[uUserprofile - 1, 0] & 0x00FF);
                bWrite_Byte[1] = (byte)(stUserDefineMemoryTimingArgs[uUserprofile - 1, 1] & 0x00FF);
                bWrite_Byte[2] = (byte)(stUserDefineMemoryTimingArgs[uUserprofile - 1, 2] & 0x00FF);
                bWrite_Byte[3] = (byte)(stUserDefineMemoryTimingArgs[uUserprofile - 1, 3] & 0x00FF);
                bWrite_Byte[4] = (byte)((stUserDefineMemoryTimingArgs[uUserprofile - 1, 3] & 0xFF00) >> 8);
                bWrite_Byte[5] = (byte)(stUserDefineMemoryTimingArgs[uUserprofile - 1, 4] & 0x00FF);
                bWrite_Byte[6] = (byte)((stUserDefineMemoryTimingArgs[uUserprofile - 1, 4] & 0xFF00) >> 8);
                bWrite_Byte[7] = (byte)(stUserDefineMemoryTimingArgs[uUserprofile - 1, 5] & 0x00FF);
                bWrite_Byte[8] = (byte)((stUserDefineMemoryTimingArgs[uUserprofile - 1, 5] & 0xFF00) >> 8);
                bWrite_Byte[9] = (byte)(stUserDefineMemoryTimingArgs[uUserprofile - 1, 6] & 0x00FF);
                bWrite_Byte[10] = (byte)(stUserDefineMemoryTimingArgs[uUserprofile - 1, 7] & 0x00FF);
                bWrite_Byte[11] = (byte)(stUserDefineMemoryTimingArgs[uUserprofile - 1, 8] & 0x00FF);
                bWrite_Byte[12] = (byte)(stUserDefineMemoryTimingArgs[uUserprofile - 1, 9] & 0x00FF);
                bWrite_Byte[13] = (byte)(stUserDefineMemoryTimingArgs[uUserprofile - 1, 10] & 0x00FF);
            }

            if (uUserprofile <= 4)
            {
                fs1.Position = 0xD04C;
                fs1.Write(bWrite_Byte, 0, 14);
                // Entries 11 to 13 of the chosen timing source are indexes, not raw values.
                // fnGetMemoryTimingValue turns them into the four 32-bit words written below,
                // using selectors 0 to 3, and selectors 2 and 3 both take Index[2].
                UInt64 uWrite_dWord = 0;
                UInt32[] Index = new UInt32[3];
                if (uUserprofile == 0)
                {
                    Index[0] = stDefMemoryTimingValue[11];
                    Index[1] = stDefMemoryTimingValue[12];
                    Index[2] = stDefMemoryTimingValue[13];
                }
                else
                {
                    Index[0] = stUserDefineMemoryTimingArgs[uUserprofile - 1, 11];
                    Index[1] = stUserDefineMemoryTimingArgs[uUserprofile - 1, 12];
                    Index[2] = stUserDefineMemoryTimingArgs[uUserprofile - 1, 13];
                }

                uWrite_dWord = fnGetMemoryTimingValue(0, Index[0]);
                // Each word is stored low byte first over four bytes; the masks keep only bits 0
                // to 31 of the 64-bit result.
                bWrite_Byte[0] = (byte)(uWrite_dWord & 0x000000FF);
                bWrite_Byte[1] = (byte)((uWrite_dWord & 0x0000FF00) >> 8);
                bWrite_Byte[2] = (byte)((uWrite_dWord & 0x00FF0000) >> 16);
                bWrite_Byte[3] = (byte)((uWrite_dWord & 0xFF000000) >> 24);
                fs1.Position = 0xE4B4;
                fs1.Write(bWrite_Byte, 0, 4);

                uWrite_dWord = 0;
                uWrite_dWord = fnGetMemoryTimingValue(1, Index[1]);
                bWrite_Byte[0] = (byte)(uWrite_dWord & 0x000000FF);
                bWrite_Byte[1] = (byte)((uWrite_dWord & 0x0000FF00) >> 8);
                bWrite_Byte[2] = (byte)((uWrite_dWord & 0x00FF0000) >> 16);
                bWrite_Byte[3] = (byte)((uWrite_dWord & 0xFF000000) >> 24);
                fs1.Position = 0xE2A6;
                fs1.Write(bWrite_Byte, 0, 4);

                uWrite_dWord = 0;
                uWrite_dWord = fnGetMemoryTimingValue(2, Index[2]);
                bWrite_Byte[0] = (byte)(uWrite_dWord & 0x000000FF);
                bWrite_Byte[1] = (byte)((uWrite_dWord & 0x0000FF00) >> 8);
                bWrite_Byte[2] = (byte)((uWrite_dWord & 0x00FF0000) >> 16);
                bWrite_Byte[3] = (byte)((uWrite_dWord & 0xFF000000) >> 24);
                fs1.Position = 0xE6C3;
                fs1.Write(bWrite_Byte, 0, 4);

                uWrite_dWord = 0;
                uWrite_dWord = fnGetMemoryTimingValue(3, Index[2]);
                bWrite_Byte[0] = (byte)(uWrite_dWord & 0x000000FF);
                bWrite_Byte[1] = (byte)((uWrite_dWord & 0x0000FF00) >> 8);
                bWrite_Byte[2] = (byte)((uWrite_dWord & 0x00FF0000) >> 16);
                bWrite_Byte[3] = (byte)((uWrite_dWord & 0xFF000000) >> 24);
                fs1.Position = 0xE8D2;
                fs1.Write(bWrite_Byte, 0, 4);
            }

            // The write stream is closed before the file is reopened for reading, so the checksum
            // sees every patched byte.
            fs1.Close();

            //Modify Checksum
            fs1 = System.IO.File.OpenRead("a.rom");
            fs1.Position = 0;
            byte[] bCheckSum = new byte[2];
            byte[] bData = new byte[2];
            long fLength;
            long k;
            fLength = fs1.Length;
            // The loop reads every byte except the last one at a time, and adding into a byte
            // keeps the sum modulo 256.
            for (k = 0; k < fLength - 1; k++)
            {
                fs1.Read(bData, 0, 1);
                bCheckSum[0] = (byte)(bCheckSum[0] + bData[0]);
            }
            int iCheckSum = 0;
            // The last byte is set so the whole file sums to 0 modulo 256. For example, a partial
            // sum of 0x37 (55) gives 256 - 55 = 201 (0xC9), and a partial sum of 0 gives 256,
            // which masks to 0.
            iCheckSum = 256 - bCheckSum[0];
            bCheckSum[0] = (byte)(iCheckSum & 0x00FF);
            fs1.Close();
            fs1 = System.IO.File.OpenWrite("a.rom");
            // OpenWrite again leaves the content in place, and only the final byte is replaced.
            fs1.Position = fs1.Length - 1;
            fs1.Write(bCheckSum, 0, 1);
            fs1.Close();



            //--------LBurn ROM---------
            //Reset Data
            uint m = 0;
            // Each step is tried until APP returns 0, at most six times (m runs 1 to 6), with 500
            // ms between tries. The first number passed to APP is how many entries of appArgs it
            // gets. The second step starts even if the first never succeeded.
            do
            {
                appArgs[0] = "itracker2.exe";
                appArgs[1] = "-9";
                appResult = APP(2, appArgs);
                System.Threading.Thread.Sleep(500);
                m++;
            }
            while (m <= 5 && appResult != 0);
            //Burn Data
            m = 0;
            do
            {
                appArgs[0] = "itracker2.exe";
                appArgs[1] = "a.rom";
                appArgs[2] = "-A";
                appResult = APP(3, appArgs);
                System.Threading.Thread.Sleep(500);
                m++;
            }
            while (m <= 5 && appResult != 0);

            // The temporary image is deleted after burning. clklib.dll is kept, so later burns and
            // the restore path reuse it without creating it again.
            System.IO.File.Delete("a.rom");
        }

        // 介面B恢復預設
        private void ThreadProc_ReFalshDefault_VBIOS()
        {
            // Counterpart of the burn procedure. It either uninstalls the service set-up or
            // flashes clklib.dll back unchanged.
            string[] appArgs = new string[3];
            int appResult = 0;

            bool check = fnIsSupportSWDualBIOS(0);
            if (check == true)
            {
                // BIOS mode and GPIO are reset before the service is removed. Then the five copied
                // files are deleted from %windir%, and this method returns.
                fnChangeBIOSMode(0, 0);
                fnResetGPIOtoDefualt(0);

                string cmd = System.Environment.GetEnvironmentVariable("windir") + "\\BRIVERIA_VGA_Service.exe -remove";

                System.Diagnostics.Process p = new System.Diagnostics.Process();
                p.StartInfo.CreateNoWindow = true;   // 不跳出cmd視窗
                p.StartInfo.WindowStyle = System.Diagnostics.ProcessWindowStyle.Hidden; // 不顯示執行視窗
                p.StartInfo.FileName = "cmd.exe";   //设定程式执行的檔名，此為cmd.exe
                p.StartInfo.UseShellExecute = false;    //關閉Shell的使用
                p.StartInfo.RedirectStandardInput = true;   //重定所有stan的輸入
                p.StartInfo.RedirectStandardOutput = true;  //重定所有stan的輸出
                p.StartInfo.RedirectStandardError = true;   //重定所有stan的錯誤輸出
                p.Start();
                p.StandardInput.WriteLine(cmd);
                p.StandardInput.WriteLine("exit");
                p.WaitForExit();

                System.IO.File.Delete(System.Environment.GetEnvironmentVariable("windir") + "\\BRIVERIA_VGA_Service.exe");
                System.IO.File.Delete(System.Environment.GetEnvironmentVariable("windir") + "\\Keep_Data.exe");
                System.IO.File.Delete(System.Environment.GetEnvironmentVariable("windir") + "\\EIO.dll");
                System.IO.File.Delete(System.Environment.GetEnvironmentVariable("windir") + "\\IOMap.sys");
                System.IO.File.Delete(System.Environment.GetEnvironmentVariable("windir") + "\\IOMap64.sys");


                return;
            }
            else
            {
                // clklib.dll is only created if it is missing, with one APP call whose result is
                // ignored. Mode 0 and the GPIO reset follow whether or not that branch ran.
                appArgs[0] = "itracker2.exe";
                if (!System.IO.File.Exists("clklib.dll"))
                {
                    fnChangeBIOSMode(1, 0);
                    appArgs[1] = "-b";
                    appArgs[2] = "clklib.dll";
                    APP(3, appArgs);
                }
                fnChangeBIOSMode(0, 0);
                fnResetGPIOtoDefualt(0);
                uint i = 0;

                // The "-9" step uses the same pattern as in the burn procedure: up to six tries,
                // 500 ms apart, continuing regardless of the result.
                do
                {
                    appArgs[0] = "itracker2.exe";
                    appArgs[1] = "-9";
                    appResult = APP(2, appArgs);
                    System.Threading.Thread.Sleep(500);
                    i++;
                }
                while (i <= 5 && appResult != 0);
                //Burn Data
                i = 0;
                do
                {
                    appArgs[0] = "itracker2.exe";
                    appArgs[1] = "clklib.dll";
                    appArgs[2] = "-A";
                    appResult = APP(3, appArgs);
                    System.Threading.Thread.Sleep(500);
                    i++;
                    // The burn loop returns after the sixth try whatever APP returned, so there
                    // are never more than six attempts.
                    if (i > 5)
                    {
                        return;
                    }
                }
                while (appResult != 0);
            }
        }
        private void SetThumbLocation()
        {

        }
    }
}
