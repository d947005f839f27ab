/*
 * Runs firmware transfers to a device over the serial port and then reports the result.
 * firmUserUpdateMain exchanges a few echoed command bytes and then streams one image as XMODEM-CRC
 * blocks. firmSingleUpdateMain first loads the _firmIspData image as one frame checked with
 * getChecksum, then streams the _firmMainData image with the same block loop. Every step writes
 * with firmUpdatePortW and reads a single reply byte with firmUpdatePortR, and any unexpected
 * reply shows a numbered error box and returns false. firmUpdateEnd closes the port, reads the
 * firmware number back and compares it with _firmNoUpdatePrev.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.IO.Ports;
using System.Drawing.Drawing2D;
using Microsoft.Win32;
using System.Management;

namespace TalteVik
{
    public partial class MainForm : System.Windows.Forms.Form
    {
        #region Delegate Func

        #endregion

        #region Command Func
        //-- function --

        #region 工場出荷時
        public bool firmUserUpdateMain(string _firmData)
        {

            // All the work runs only when PortConnection(true) reports success; otherwise the
            // method returns false at the end without showing a message.
            if (PortConnection(true) == true) {//ポートオープン成功
                byte[] sendData = new byte[1];
                sendData[0] = (byte)'x';
                // Only the first write and the first read are wrapped: an exception there shows a
                // numbered box and closes serialPort. Exceptions from later writes and reads
                // propagate to the caller.
                try {
                    firmUpdatePortW(sendData);//アップデートコマンド
                } catch  {
                    System.Windows.Forms.MessageBox.Show("0 : Communication failure.", "Error",
                        MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    serialPort.Close();
                    return false;
                }
                byte rbyte = 0;
                try
                {
                    rbyte = firmUpdatePortR();
                }
                catch 
                {
                    System.Windows.Forms.MessageBox.Show("1 : Communication failure.", "Error",
                        MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    serialPort.Close();
                    return false;
                }
                // The device must echo 'x'; any other byte ends with error 2.
                if(rbyte!='x'){
                    System.Windows.Forms.MessageBox.Show("2 : Communication failure.", "Error",
                        MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    serialPort.Close();
                    return false;
                }
                
                // 't' must also be echoed, and then the device sends a further reply byte that has
                // to be 0x06 (ACK), reported as an erase failure otherwise.
                sendData = new byte[1];
                sendData[0] = (byte)'t';
                firmUpdatePortW(sendData);
                
                rbyte = firmUpdatePortR();
                if (rbyte != 't')
                {                    
                    System.Windows.Forms.MessageBox.Show("3 : The application could not be transferred.", "TRANSFER",
                       MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return false;
                }
                rbyte = firmUpdatePortR();
                if (rbyte != 0x06)
                {
                    System.Windows.Forms.MessageBox.Show("4 : FLASH Erase failure.", "TRANSFER",
                       MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return false;
                }
                // sendDatab is the whole 133-byte XMODEM frame: SOH (0x01), block number, its
                // ones' complement, 128 data bytes, then the CRC high and low bytes. sendDataf
                // holds only the 128 data bytes passed to calc_crc.
                byte[] sendDatab = new byte[133];
                byte[] sendDataf = new byte[128];               

                // 'C' is the XMODEM-CRC receiver asking for CRC-checked blocks; the file is opened
                // only after it arrives.
                rbyte = firmUpdatePortR();
                if (rbyte != 'C') {
                    System.Windows.Forms.MessageBox.Show("5 : Transfer failure.", "TRANSFER",
                       MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return false;
                }//'C'
                FileStream fs = new FileStream(_firmData, FileMode.Open, FileAccess.Read);
                int numRead, _dataLeft;
                // _dataLeft counts down as bytes are read, while numbytes keeps the total for the
                // percentage. An empty file skips the loop, so the division never sees zero.
                _dataLeft = (int)fs.Length;
                int numbytes = (int)fs.Length;
                byte fc = 0x00;
                sendDatab[0] = (byte)0x01;
                byte _packNumber = (byte)0x01;
                _firmUpdate.firmUpdateProgressBar.Visible = true;
                while (_dataLeft > 0)//blockの番号+blocknoの反転は常時送る
                {
                    fc = 0x00;
                    // Percentage already sent: for a 1000-byte file the second pass has _dataLeft
                    // 872, giving 100 - 87200/1000 = 100 - 87 = 13.
                    ushort ushortProg1 = (ushort)(100 - (_dataLeft * 100) / numbytes);
                    _firmUpdate.firmUpdateProgressBar.Value = ushortProg1;
                    sendDatab[1] = _packNumber;
                    sendDatab[2] = (byte)~_packNumber;
                    // Block numbers start at 1 and wrap from 0xFF to 0x00. The complement in byte
                    // 2 lets the receiver check the number.
                    if (_packNumber == 0xff)
                        _packNumber = 0x00;
                    else
                        _packNumber++;
                    // Each read asks for at most 128 bytes and never more than what is left.
                    numRead = fs.Read(sendDataf, 0, Math.Min((int)128, _dataLeft));

                    _dataLeft = (_dataLeft - numRead);
                    // A short read marks the last block: the rest is padded with 0x1A and
                    // _dataLeft is forced to 0. A 300-byte file gives blocks of 128, 128 and 44
                    // bytes, the last padded with 84 bytes of 0x1A.
                    if (numRead < 128)
                    {
                        for (byte ibyte = (byte)numRead; ibyte < 128; ibyte++)
                            sendDataf[ibyte] = 0x1a;
                        _dataLeft = 0;
                    }
                    // Copies the data into frame offsets 3 to 130, behind the three header bytes.
                    for(byte ibyte = 0;ibyte < 128;ibyte++)
                        sendDatab[ibyte + 3] = sendDataf[ibyte];
                    //同様に、データの部分の3バイト目から130バイト目までコピー
                    ushort crc0 = calc_crc(sendDataf);//indata=送信データ128byte
                    // The CRC goes big-endian into the last two frame bytes.
                    sendDatab[131] = (byte)(crc0 >> 8);//CRC上位
                    sendDatab[132] = (byte)(crc0 & 0x00ff);//CRC 下位
                    serialPort.Write(sendDatab, 0, 133);
                    // Replies are read until ACK (0x06) moves on to the next block; NAK (0x15)
                    // resends the same frame, and the third NAK aborts with error 6. Any other
                    // byte is read past without being counted.
                    while (fc < 3) {
                        rbyte = firmUpdatePortR();
                        if (rbyte == 0x15) {
                            fc++;
                            if (fc >= 3) {
                                System.Windows.Forms.MessageBox.Show("6 : Failed to write to FLASH.", "TRANSFER",
                                   MessageBoxButtons.OK, MessageBoxIcon.Hand);
                                _firmUpdate.firmUpdateProgressBar.Visible = false;
                                fs.Dispose();
                                return false;
                            }
                            firmUpdatePortW(sendDatab);//再送
                        }
                        else if (rbyte == 0x06) {
                            break;
                        }
                    }
                }
                // After the last block, EOT (0x04) closes the transfer. The first reply byte is
                // read and not checked; only the second must be ACK.
                sendData = new byte[1];
                sendData[0] = 0x04;//EOT
                firmUpdatePortW(sendData);//送信
                rbyte = firmUpdatePortR();//ACK
                _firmUpdate.firmUpdateProgressBar.Visible = false;                
                rbyte = firmUpdatePortR();//ACK
                if ((rbyte != 0x06)) {
                    System.Windows.Forms.MessageBox.Show("7 : Failed to write to FLASH.", "TRANSFER",
                       MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    fs.Dispose();
                    return false;
                }                                
                fs.Dispose();
                return true;
            }
            return false;
        }
        #endregion

        #region アップデート
        /// <summary>
        /// Two-stage update: single command bytes that must each be echoed prepare the device, the
        /// _firmIspData image is then loaded as one checksummed frame, and the _firmMainData image
        /// follows through the same XMODEM-CRC block loop as firmUserUpdateMain.
        /// </summary>
        public bool firmSingleUpdateMain(string _firmIspData, string _firmMainData)
        {
           
            if (PortConnection(true) == true)
            {
                // 0x86 must come back unchanged. None of the handshake steps here catch exceptions
                // or close the port when they fail.
                byte[] sendData = new byte[1];
                sendData[0] = 0x86;//ホストに接続
                firmUpdatePortW(sendData);               
                byte rbyte=firmUpdatePortR();
                if ((rbyte != 0x86))
                {
                    System.Windows.Forms.MessageBox.Show("0 : Connect failure", "ISP",
                        MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return false;
                }

                // Byte 64 must be echoed. According to the existing note, without a reply the
                // device does not enter that erase step.
                sendData = new byte[1]; sendData[0] = 64;
                firmUpdatePortW(sendData);//ISP消去モード
                rbyte = firmUpdatePortR();//ACK 無応答の場合はisp消去に移行しない
                if ((rbyte != 64))
                {
                    System.Windows.Forms.MessageBox.Show("1 : FLASH Erase failure", "ISP",
                     MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return false;
                }
                // 84 is answered first by an echo and then by a second byte, 79; the two replies
                // are checked separately as errors 2 and 3.
                sendData = new byte[1]; sendData[0] = 84;
                firmUpdatePortW(sendData);//TTTTし開始
                rbyte = firmUpdatePortR();//ACK
                if ((rbyte != 84))
                {
                    System.Windows.Forms.MessageBox.Show("2 : FLASH Erase failure", "ISP",
                     MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return false;
                }
                rbyte = firmUpdatePortR();//ACK
                if ((rbyte != 79))
                {
                    System.Windows.Forms.MessageBox.Show("3 : FLASH Erase failure", "ISP",
                     MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return false;
                }                
                
                sendData = new byte[1]; sendData[0] = 0x10;
                firmUpdatePortW(sendData);//BRAMに書き込み移行
                rbyte = firmUpdatePortR();//ACK
                if ((rbyte != 0x10))
                {
                    System.Windows.Forms.MessageBox.Show("4 : Transfer failure", "ISP",
                     MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return false;
                }

                // An 18-byte frame with 0x08 first and zeros after it. The checksum is computed
                // while the last byte is still zero, so it covers only the other bytes. The device
                // must answer 20.
                sendData = new byte[18];
                sendData[0] = 0x08;
                sendData[sendData.Length - 1] = getChecksum(sendData);
                firmUpdatePortW(sendData);//送信アドレス BRAM

                rbyte = firmUpdatePortR();//BRAM確認                 
                if ((rbyte != 20))
                {
                    System.Windows.Forms.MessageBox.Show("5 : Transfer failure", "ISP",
                     MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return false;
                }
                FileStream fs = new FileStream(_firmIspData, FileMode.Open, FileAccess.Read);//isp
                // Size frame: 32, 0, 4, 0, length high byte, length low byte, checksum. Only the
                // low 16 bits of the length fit, so a 0x1234-byte file sends 0x12 and then 0x34.
                sendData = new byte[7]; sendData[0] = (byte)32;
                sendData[2] = 4;
                sendData[4] = (byte)(fs.Length / 256);
                sendData[5] = (byte)(fs.Length % 256);
                sendData[6] = getChecksum(sendData);
                firmUpdatePortW(sendData);//ISPデータのサイズ
                rbyte = firmUpdatePortR();
                if ((rbyte != 16))
                {
                    System.Windows.Forms.MessageBox.Show("6 : Transfer failure", "ISP",
                     MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return false;
                }
                // The whole file is read in one call into a buffer one byte longer, and a short
                // read aborts with error 7. The spare last byte stays zero until the checksum over
                // the data is written into it.
                sendData = new byte[fs.Length + 1];//ファイルデータ+チェックサム
                if (fs.Length != (int)fs.Read(sendData, 0, (int)fs.Length))
                {
                    fs.Dispose();
                    System.Windows.Forms.MessageBox.Show("7 : Failed to write to RAM.", "ISP",
                     MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return false;
                }
                sendData[sendData.Length-1] = getChecksum(sendData);
                firmUpdatePortW(sendData);//メモリに送信
                // 16 confirms the RAM write. The file is then closed, and the stream variable is
                // reused for the main image.
                rbyte = firmUpdatePortR();//RAM確認
                if ((rbyte != 16))
                {
                    System.Windows.Forms.MessageBox.Show("8 : Failed to write to RAM.", "ISP",
                     MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return false;
                }
                fs.Dispose();

                byte[] sendDatab = new byte[133];
                byte[] sendDataf = new byte[128];

                // From here on the device acts as an XMODEM-CRC receiver. The loop matches
                // firmUserUpdateMain, and error 10 reports the third NAK.
                rbyte =firmUpdatePortR();//'C'
                if (rbyte != 'C')
                {
                    System.Windows.Forms.MessageBox.Show("9 : Transfer failure.", "MAIN",
                     MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return false;
                }
                fs = new FileStream(_firmMainData, FileMode.Open, FileAccess.Read);
                int numRead, _dataLeft;
                _dataLeft = (int)fs.Length;
                int numbytes = (int)fs.Length;
                byte fc = 0x00;
                sendDatab[0] = (byte)0x01;
                byte _packNumber = (byte)0x01;
                _firmUpdate.firmUpdateProgressBar.Visible = true;
                while (_dataLeft > 0){
                    fc = 0x00;
                    ushort ushortProg1 = (ushort)(100 - (_dataLeft * 100) / numbytes);
                    _firmUpdate.firmUpdateProgressBar.Value = ushortProg1;
                    sendDatab[1] = _packNumber;
                    sendDatab[2] = (byte)~_packNumber;
                    if (_packNumber == 0xff)
                        _packNumber = 0x00;
                    else
                        _packNumber++;                    
                    numRead = fs.Read(sendDataf, 0, Math.Min((int)128, _dataLeft));
                    
                    _dataLeft = (_dataLeft - numRead);
                    if (numRead < 128)
                    {
                        for (byte ibyte = (byte)numRead; ibyte < 128; ibyte++)
                            sendDataf[ibyte] = 0x1a;
                        _dataLeft = 0;
                    }
                    for(byte ibyte = 0;ibyte < 128;ibyte++)
                        sendDatab[ibyte + 3] = sendDataf[ibyte];
                    //同様に、データの部分の3バイト目から130バイト目までコピー
                    ushort crc0 = calc_crc(sendDataf);//indata=送信データ128byte
                    sendDatab[131] = (byte)(crc0 >> 8);//CRC上位
                    sendDatab[132] = (byte)(crc0 & 0x00ff);//CRC 下位
                    firmUpdatePortW(sendDatab);
                    while (fc < 3){
                        rbyte =firmUpdatePortR();//確認
                        if (rbyte == 0x15)
                        {
                            fc++;
                            if (fc >= 3)
                            {
                                System.Windows.Forms.MessageBox.Show("10 : Failed to write to FLASH.", "MAIN",
                                 MessageBoxButtons.OK, MessageBoxIcon.Hand);
                                return false;
                            }
                            firmUpdatePortW(sendDatab);//再送
                        }
                        else if (rbyte == 0x06){
                            break;
                        }
                    }
                }
                // Only one reply is read after EOT here, and it must be ACK. The file is disposed
                // before that check in either case.
                sendData = new byte[1];
                sendData[0] = 0x04;//EOT
                firmUpdatePortW(sendData);//送信                
                _firmUpdate.firmUpdateProgressBar.Visible = false;
                rbyte =firmUpdatePortR();//ACK
                fs.Dispose();
                if (rbyte != 0x06)
                {
                    System.Windows.Forms.MessageBox.Show("11 : Failed to write to FLASH.", "MAIN",
                     MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return false;
                }
                return true;
            }
            return false;
        }
        //チェックサム計算
        private byte getChecksum(byte[] buffer)
        {
            // Adds every byte modulo 256, then XOR 0xFF plus one takes the two's complement, so
            // the bytes plus the checksum sum to zero modulo 256. Example: 32, 0, 4, 0, 0x12, 0x34
            // sum to 0x6A; 0x6A ^ 0xFF = 0x95, plus one gives 0x96, and 0x6A + 0x96 = 0x100.
            // Callers leave the target byte at zero so it adds nothing.
            byte checksum = 0;
            for (int i = 0; i < buffer.Length; i++)
            {
                checksum += buffer[i];
            }
            checksum ^= 0xFF;
            checksum++;
            return checksum;
        }
        private ushort calc_crc(byte[] buf)
        {
            // CRC-16 as used by XMODEM-CRC: polynomial 0x1021, starting value 0, most significant
            // bit first. It always covers exactly the first 128 bytes, so buf must be at least
            // that long.
            ushort crc;
            int dataL = 0;
            crc = 0;
            for (byte Len = 0; Len < 128; Len++){
                // Each byte enters the high half, then eight shifts follow, XORing in 0x1021
                // whenever bit 15 was set. The ushort cast drops the bit shifted out. A first byte
                // 0x01 gives 0x0100, which reaches 0x8000 after seven plain shifts, and the eighth
                // shift yields 0x1021.
                crc ^= (ushort)(buf[Len] << 8);
                for (byte i = 0; i < 8; i++){
                    dataL = crc & 0x8000;
                    if (dataL != 0){
                        crc = (ushort)((crc << 1) ^ 0x1021);
                    }
                    else{
                        crc = (ushort)(crc << 1);
                    }
                }
            }
            return crc;
        }
        #endregion

        #region 共通
        /// <summary>
        /// Closes the port, refreshes the display and cancels the background worker if Connecting
        /// is set. It then asks the device for its firmware number with command "427" and compares
        /// the result with _firmNoUpdatePrev to report the outcome.
        /// </summary>
        public void firmUpdateEnd()
        {
            PortConnection(false);            
            DisplayUpdate_Developer();
            if (Connecting == true)
            {
                bgWorkerCancel();                
            }

            int _firmNoUpdate = 0;
            string readStr;
         
            // A reply that does not parse as an integer counts as 0, which shows the warning that
            // the update did not complete normally.
            readStr = CommandSendReceive("427", 13, false);
         
            try
            {
                _firmNoUpdate = int.Parse(readStr);
            }
            catch
            {
                _firmNoUpdate = 0;
            }
            if (_firmNoUpdate == 0)
            {
                System.Windows.Forms.MessageBox.Show("ファームアップデートが正常に完了されなかったことが検出されました。", "",
                    System.Windows.Forms.MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            else
            {
                string strVer = "0", strVerPrev = "0";
                try
                {
                    // Formats a five-digit number as d.dd.dd, for example 10203 as 1.02.03. A
                    // shorter number makes Substring throw, leaving "0" in whichever string was
                    // not yet built.
                    strVer = _firmNoUpdate.ToString().Substring(0, 1) + "." + _firmNoUpdate.ToString().Substring(1, 2) + "."
                        + _firmNoUpdate.ToString().Substring(3, 2);
                    strVerPrev = _firmNoUpdatePrev.ToString().Substring(0, 1) + "." + _firmNoUpdatePrev.ToString().Substring(1, 2) + "."
                        + _firmNoUpdatePrev.ToString().Substring(3, 2);
                }
                catch
                {

                }
                // A lower number than before shows the notice that an older firmware was written.
                // An equal or higher number shows the normal update notice. Both list the version
                // before and after.
                if (_firmNoUpdate < _firmNoUpdatePrev)
                {
                    System.Windows.Forms.MessageBox.Show("アップデートにより、以前のファームバージョンに更新されたことが検出されました。"
                        + Environment.NewLine + "　更新前 v" + strVerPrev + "," + "　更新後 v" + strVer, "",
                    System.Windows.Forms.MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show("アップデートにより、ファームバージョンが更新されたことが検出されました。"
                        + Environment.NewLine + "　更新前 v" + strVerPrev + "," + "　更新後 v" + strVer, "",
                    System.Windows.Forms.MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            // bgWorkerBool is set on every path through the method, whatever the outcome.
            bgWorkerBool = true;
        }        
        #endregion
    #endregion

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // The designer's component container is released only on an explicit dispose; Form
            // then releases the rest.
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
