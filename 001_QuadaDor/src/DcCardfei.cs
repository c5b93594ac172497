/*
 * Talks to a card reader through P/Invoke into dcrf32.dll and uses it to read, write and re-key
 * cards that hold text fields, one field per data block. Card data moves through the static vip*
 * properties: readCard, readCardJiezhang and readCardJiezhang1 fill them from blocks 1–16, and
 * writeCard, EditCard and XuCard copy them back, while ReadCard and WriteCard_Diama_KaHao use a
 * ShePinCardModal instead. The read and write routines need a handle that InitIC opened first, and
 * they act only while IcDev is positive. The ReadPwdWriteCardPwd routines open and close their own
 * handle in the same shared _icdev field. Apart from ReadIc, the card routines follow one order:
 * beep, reset, dc_card for a serial, then for each block load a key for its sector, authenticate
 * that sector, and read or write. Keys for re-keying come from key.config, and Decrypt can
 * DES-decrypt them first.
 */
using System;
using System.Linq;
using System.Text;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Data;

namespace QuadaDor
{
   /// <summary>
   /// Instance methods drive the reader, but the card fields live in static properties. Every
   /// instance therefore sees the same values, and whichever read or assignment ran last wins.
   /// </summary>
   public class DcCardfei
    {
        /// <summary>
        /// The returned value is stored as the device handle. Every caller here treats only a
        /// positive result as an open device, and InitIC and the re-key routines all pass the same
        /// port and baud arguments.
        /// </summary>
        [DllImport("dcrf32.dll")]
        public static extern int dc_init(Int16 port, Int32 baud);

        /// <summary>
        /// Closes a handle from dc_init. Callers pass _icdev cast to short and do not reset the
        /// field afterwards, so it keeps its old value.
        /// </summary>
        [DllImport("dcrf32.dll")]
        public static extern Int16 dc_exit(int icdev);

        /// <summary>
        /// Every card routine except ReadIc calls this with 0 before looking for a card, and goes
        /// on only if it returns 0.
        /// </summary>
        [DllImport("dcrf32.dll")]
        public static extern Int16 dc_reset(int icdev, uint sec);

        [DllImport("dcrf32.dll")]
        //寻卡
        public static extern Int16 dc_request(int icdev, char _Mode, ref uint TagType);

        /// <summary>
        /// Writes the card serial into Snr. Most callers ignore the return code and treat a serial
        /// of 0 as no card; the re-key routines check both the return code and the serial.
        /// </summary>
        [DllImport("dcrf32.dll")]
        //用序列号方式寻卡
        public static extern Int16 dc_card(int icdev, char _Mode, ref UInt64 Snr);

        [DllImport("dcrf32.dll")]
        //命令卡片进入休眠 
        public static extern Int16 dc_halt(int icdev);

        [DllImport("dcrf32.dll")]
        public static extern Int16 dc_anticoll(int icdev, char _Bcnt, ref UInt64 IcCardNo);

        /// <summary>
        /// Every routine that tests IcDev &gt; 0 starts with dc_beep(…, 10) and does nothing more
        /// unless it returns 0, so the beep also acts as the first check that the handle responds.
        /// </summary>
        [DllImport("dcrf32.dll")]
        //控制蜂鸣器发声
        public static extern Int16 dc_beep(int icdev, UInt32 _Msec);



        /// <summary>
        /// Called straight after dc_load_key with the same mode (0) and sector number. A read or
        /// write follows only when both calls return 0.
        /// </summary>
        [DllImport("dcrf32.dll")]
        public static extern Int16 dc_authentication(int icdev, int _Mode, int _SecNr);

        [DllImport("dcrf32.dll")]
        public static extern Int16 dc_changeb3(int icdev, int _SecNr, [In]byte[] _KeyA, int _B0, int _B1, int _B2, int _B3, int _Bk, [In]byte[] _KeyB);

        /// <summary>
        /// Each block access here passes mode 0, a 6-byte key and the sector that holds the block,
        /// which is block / 4 in every call: block 9 goes with sector 2, block 16 with sector 4.
        /// </summary>
        [DllImport("dcrf32.dll")]
        public static extern Int16 dc_load_key(int icdev, int mode, int secnr, [In]byte[] nkey);

        [DllImport("dcrf32.dll")]
        public static extern Int16 dc_load_key_hex(int icdev, int mode, int secnr, String nkey);

        [DllImport("dcrf32.dll")]
        public static extern Int16 dc_write(int icdev, int adr, [In]byte[] sdata);

       /// <summary>
       /// Every field write uses this overload. With no CharSet on the attribute, the string is
       /// marshalled as a null-terminated ANSI string, so the bytes written depend on the text and
       /// the machine's code page.
       /// </summary>
       [DllImport("dcrf32.dll")]
        public static extern Int16 dc_write(int icdev, int adr, [In]String sdata);

        /// <summary>
        /// Takes the block contents as hex text. The re-key routines pass one 32-character string,
        /// which is 16 bytes, to each block they write.
        /// </summary>
        [DllImport("dcrf32.dll")]
        public static extern Int16 dc_write_hex(int icdev, int adr, [In]String sdata);

        [DllImport("dcrf32.dll")]
        public static extern Int16 dc_read(int icdev, int adr, [Out]byte[] sdata);

        /// <summary>
        /// Fills the builder as an ANSI string. Every caller allocates capacity 64 and uses the
        /// text as the field value.
        /// </summary>
        [DllImport("dcrf32.dll")]
        public static extern Int16 dc_read(int icdev, int adr, [MarshalAs(UnmanagedType.LPStr)]StringBuilder sdata);

        [DllImport("dcrf32.dll")]
        public static extern Int16 dc_read_hex(int icdev, int adr, [MarshalAs(UnmanagedType.LPStr)]StringBuilder sdata);

        [DllImport("dcrf32.dll")]
        public static extern int a_hex(String oldValue, ref String newValue, Int16 len);

        [DllImport("dcrf32.dll")]
        public static extern void hex_a(ref String oldValue, ref String newValue, int len);

        /// <summary>
        /// Starts at -1, so the routines that test IcDev &gt; 0 do nothing until InitIC, a setter
        /// call or a re-key routine stores a positive handle here.
        /// </summary>
        private int _icdev = -1;

        private DcCard dccard = new DcCard();
        /// <summary>
        /// Shared by all instances. readCard sets it to a fixed label and clear_cardinfo empties
        /// it; nothing else here writes it.
        /// </summary>
        public static string chuzhi_kalei = "";
        /// <summary>
        /// Decimal text of the serial from dc_card. readCard and ReadCard set it once a non-zero
        /// serial is found, and readCard empties it first.
        /// </summary>
        public static string m1kaxuliehao = "";
        /// <summary>
        /// Set to true when a re-key routine starts and to false once it finds a card. No method in
        /// this class reads it.
        /// </summary>
        private bool no_card = true;
        /// <summary>
        /// Gives direct access to _icdev, so a caller can supply a handle opened elsewhere instead
        /// of calling InitIC.
        /// </summary>
        public int IcDev
        {
            get {
                return _icdev;
            }
            set { _icdev = value; }
        }
        /// <summary>
        /// Must run before the read and write routines, which act only while the stored result is
        /// positive. The handle stays open until ExitIC is called.
        /// </summary>
        public void InitIC()
        {

            _icdev = dc_init(100, 115200);

        }

        /// <summary>
        /// Closes the handle opened by InitIC. _icdev keeps its value afterwards, so IcDev still
        /// reads as positive and the routines' IcDev &gt; 0 test still passes.
        /// </summary>
        public void ExitIC()
        {

            dc_exit((short)_icdev);
        }

        /// <summary>
        /// Returns the serial as decimal text without beeping, resetting, testing IcDev or checking
        /// the return code. The result is "0" whenever dc_card leaves snr at its starting value of
        /// 0.
        /// </summary>
        public string ReadIc()
        {
            uint xx = 4;
            UInt64 snr = 0;

            char mode = '\0';
            dc_card((short)_icdev, mode, ref snr);

            return snr.ToString();        
        }

        /// <summary>
        /// Does not test IcDev first, so it passes -1 to the native call if no handle has been
        /// opened.
        /// </summary>
        public void Beep()
        {
            dc_beep((short)_icdev, 50);

        }

        /// <summary>
        /// Converts two hex characters to each byte, so "0A1B" becomes {0x0A, 0x1B}. A trailing odd
        /// character is dropped because the length is Length / 2, a pair that is not hex throws
        /// FormatException from Convert.ToByte, and a null src throws at src.Length.
        /// </summary>
        public byte[] Hex2ByteArr(string src)
        {
            int length = src.Length / 2;
            byte[] result = new byte[length];
            for (int index = 0; index < length; ++index)
            {
                result[index] = Convert.ToByte(src.Substring(index * 2, 2), 16);
            }
            return result;
        }

        /// <summary>
        /// Accepts an optional sign in first place, digits, and at most one dot. For example,
        /// "-12.5" gives true; "1.2.3" gives false at the second dot; "+", "." and "" give false
        /// because no digit was seen; and a null inString throws NullReferenceException at Trim.
        /// </summary>
        public static bool IsNumeric(string inString)
        {
            // Filter out any whitespace that may precede or follow the actual number.
            inString = inString.Trim();
            bool foundOneDigit = false;
            bool foundDecimalPoint = false;

            for (int j = 0; j < inString.Length; j++)
            {
                // Char.IsNumber accepts any Unicode numeric character, not just 0–9. A string that
                // passes can still fail in double.Parse, and the callers catch that case.
                if (Char.IsNumber(inString[j])) { foundOneDigit = true; }
                else if (inString[j] == '.')
                {
                    // A second dot rejects the string at once, whatever follows it.
                    if (foundDecimalPoint) { return false; }
                    foundDecimalPoint = true;
                }
                else if (j == 0)
                {
                    // A non-digit first character passes only if it is + or -. A sign in any later
                    // position falls to the final else and fails, so "1-2" gives false.
                    if (inString[j] != '+' && inString[j] != '-') { return false; }
                }
                else { return false; }
                // Caps the trimmed length: the check runs after each character, so a 21-character
                // string can pass but any string of 22 or more characters returns false at index
                // 21.
                if (j > 20) { return false; }
            }
            // Returns true only if at least one digit was seen. A lone sign or a lone dot
            // therefore fails even though every character in it was accepted.
            return foundOneDigit;
        }


        //自己写卡密码
        public bool ReadPwdWriteCardPwd3()
        {
            // Re-keys sectors 0–4. For each sector it loads that sector's current key,
            // authenticates, and writes the same 32-hex-character string to block 4*sector+3,
            // which gives blocks 3, 7, 11, 15 and 19. It returns false only when no card is found
            // or a block write fails; a failed open, a failed beep, or a sector whose key load or
            // authentication fails still ends in true.
            no_card = true;

            // The key file is read before the device is opened. A file exception from
            // GetJieMiContent or Decrypt therefore leaves no handle open.
            string[] jmContent = GetJieMiContent();

            int rcode = 0;

            // Overwrites the shared handle field, replacing any handle InitIC opened earlier in
            // this instance, and closes the new handle before returning on every path that opened
            // it.
            this._icdev = dc_init(100, 115200);
            if (IcDev > 0)
            {
                // If the beep fails, control skips to the dc_exit at the end and the method
                // returns true without touching the card.
                rcode = dc_beep(IcDev, 10);
                if (rcode == (short)0)
                {
                    UInt64 snr_number = 0;
                    char mode = '\0';
                    uint sec = 0;
                    rcode = dc_reset(IcDev, sec);
                    // The && chain calls dc_card only after a successful reset. A card counts as
                    // present only when both calls return 0 and the serial is non-zero.
                    if ((rcode == (short)0) && (dc_card(IcDev, mode, ref snr_number) == (Int16)0) && (snr_number != 0))
                    {
                        no_card = false;
                        byte[] key;
                        // These six 0xff bytes are the keys used for all five sectors when
                        // key.config does not exist.
                        byte[] key1 = new byte[6] { 0xff, 0xff, 0xff, 0xff, 0xff, 0xff };
                        byte[] key2 = new byte[6] { 0xff, 0xff, 0xff, 0xff, 0xff, 0xff };
                        byte[] key3 = new byte[6] { 0xff, 0xff, 0xff, 0xff, 0xff, 0xff };
                        byte[] key4 = new byte[6] { 0xff, 0xff, 0xff, 0xff, 0xff, 0xff };
                        byte[] key5 = new byte[6] { 0xff, 0xff, 0xff, 0xff, 0xff, 0xff };

                        if (jmContent != null)
                        {
                            // GetByString turns each hex line into bytes. A line shorter than 12
                            // hex characters yields a key shorter than the 6 bytes the other
                            // branch uses.
                            key1 = GetByString(jmContent[0]);
                            key2 = GetByString(jmContent[1]);
                            key3 = GetByString(jmContent[2]);
                            key4 = GetByString(jmContent[3]);
                            key5 = GetByString(jmContent[4]);
                        }

                        key = key1;
                        // Because of the &&, authentication runs only if the key loads. If either
                        // call fails, this sector is skipped without error and the next sector is
                        // tried.
                        if (dc_load_key(IcDev, 0, 0, key) == (Int16)0 && dc_authentication(IcDev, 0, 0) == (Int16)0)
                        {
                            // Block 3 is 4*0+3, the block for sector 0. A failed write closes the
                            // handle and returns false, so sectors after it are not touched, while
                            // sectors already written stay written.
                            if (dc_write_hex(IcDev, 3, "000000000000FF078069000000000000") != (Int16)0)
                            {

                                dc_exit((short)_icdev);
                                return false;
                            }
                        }


                        // Sector 1 is written at block 7 (4*1+3) with the second key line, under
                        // the same skip-on-auth-failure, stop-on-write-failure rule.
                        key = key2;
                        if (dc_load_key(IcDev, 0, 1, key) == (Int16)0 && dc_authentication(IcDev, 0, 1) == (Int16)0)
                        {
                            if (dc_write_hex(IcDev, 7, "000000000000FF078069000000000000") != (Int16)0)
                            {
                                dc_exit((short)_icdev);
                                return false;
                            }
                        }


                        // Sector 2 is written at block 11 (4*2+3) with the third key line.
                        key = key3;
                        if (dc_load_key(IcDev, 0, 2, key) == (Int16)0 && dc_authentication(IcDev, 0, 2) == (Int16)0)
                        {
                            if (dc_write_hex(IcDev, 11, "000000000000FF078069000000000000") != (Int16)0)
                            {
                                dc_exit((short)_icdev);
                                return false;
                            }
                        }

                        // Sector 3 is written at block 15 (4*3+3) with the fourth key line.
                        key = key4;
                        if (dc_load_key(IcDev, 0, 3, key) == (Int16)0 && dc_authentication(IcDev, 0, 3) == (Int16)0)
                        {
                            if (dc_write_hex(IcDev, 15, "000000000000FF078069000000000000") != (Int16)0)
                            {
                                dc_exit((short)_icdev);
                                return false;
                            }
                        }

                        key = key5;
                        // Sector 4 is written at block 19 (4*4+3) with the fifth key line. The
                        // status is kept in rcode, but a failed load or authentication here still
                        // ends in true, like the other sectors.
                        rcode = dc_load_key(IcDev, 0, 4, key);
                        if (rcode == (Int16)0)
                        {
                            rcode = dc_authentication(IcDev, 0, 4);
                            if (rcode == (Int16)0)
                            {
                                rcode = dc_write_hex(IcDev, 19, "000000000000FF078069000000000000");
                                if (rcode != (Int16)0)
                                {
                                    dc_exit((short)_icdev);
                                    return false;
                                }
                            }
                        }
                    }
                    else
                    {
                        // No card, or a failed reset: the handle is closed and false is returned.
                        dc_exit((short)_icdev);
                        return false;
                    }
                }

                // Reached after all five sectors, or after a failed beep. In both cases the handle
                // is closed before true is returned.
                dc_exit((short)_icdev);
            }


            return true;
        }


        //读购卡储值信息
        public void readCard()
        {
            // Clears the shared fields first, so any early stop leaves them empty. vipKazhong is
            // not in this list, so it keeps its earlier value unless block 16 is read successfully
            // below.
            vipCardName = "";
            vipZhekou = "";
            vipShop = "";
            vipLeaveMoney = "";
            vipName = "";
            vipPhone = "";
            vipUseMoney = "";
            vipNummber = "";
            faka_luming = "";
            vipLeaveZeng = "";
            vipCard = "";


            // Set before any card access, so the label stays even when no card is found.
            chuzhi_kalei = "射频卡";
            m1kaxuliehao = "";

            int rcode = 0;
            // Requires a handle from InitIC or the IcDev setter. Without one, the method leaves
            // every field cleared.
            if (IcDev > 0)
            {
                rcode = dc_beep(IcDev, 10);
                if (rcode == (short)0)
                {
                    UInt64 snr_number = 0;
                    char mode = '\0';
                    uint sec = 0;
                    rcode = dc_reset(IcDev, sec);
                    if (rcode == (short)0)
                    {
                        // The return code of dc_card is overwritten without being checked; only a
                        // non-zero serial lets the reading go on.
                        rcode = dc_card(IcDev, mode, ref snr_number);
                        if (snr_number != 0)
                        {

                            // The serial is recorded before any key check, so it is set even when
                            // the card fails authentication or the marker test below.
                            m1kaxuliehao = snr_number.ToString();

                            byte[] key;
                            // Six zero bytes are loaded as the key for sector 0. Every block
                            // access in this class except the re-key routines uses the same
                            // all-zero bytes for its sector.
                            byte[] key1 = new byte[6] { 0x00, 0x00, 0x00, 0x00, 0x00, 0x00 };
                            key = key1;
                            rcode = dc_load_key(IcDev, 0, 0, key);
                            if (rcode == (Int16)0)
                            {
                                rcode = dc_authentication(IcDev, 0, 0);
                                if (rcode == (Int16)0)
                                {
                                    StringBuilder shopCard = new StringBuilder(64);
                                    // Reads block 1 (sector 0) first. Its text decides whether the
                                    // card belongs to this scheme.
                                    rcode = dc_read(IcDev, 1, shopCard);
                                    if (rcode == (Int16)0)
                                    {
                                        vipShop = shopCard.ToString().ToString();
                                        // The rest of the card is read only when block 1 equals
                                        // this fixed text exactly. Otherwise the else branch below
                                        // clears every field, including the vipShop value just
                                        // read.
                                        if (vipShop == "店名")
                                        {

                                            byte[] key2;
                                            //取发卡路名
                                            byte[] key22 = new byte[6] { 0x00, 0x00, 0x00, 0x00, 0x00, 0x00 };
                                            key2 = key22;
                                            // Sector 0 is authenticated again before block 2. Each
                                            // block repeats the load and authenticate steps, so a
                                            // failure on one field leaves only that field empty
                                            // and the next block is still tried.
                                            rcode = dc_load_key(IcDev, 0, 0, key2);
                                            if (rcode == (Int16)0)
                                            {
                                                rcode = dc_authentication(IcDev, 0, 0);
                                                if (rcode == (Int16)0)
                                                {
                                                    StringBuilder card = new StringBuilder(64);
                                                    string errString = string.Empty;
                                                    // Block 2 fills faka_luming. Either failure path
                                                    // leaves it as "", because errString is empty and
                                                    // the field was cleared above.
                                                    rcode = dc_read(IcDev, 2, card);
                                                    if (rcode == (Int16)0)
                                                    {
                                                        faka_luming = card.ToString();
                                                    }
                                                    else
                                                    {
                                                        faka_luming = errString;
                                                    }
                                                }
                                            }


                                            byte[] key3;
                                            byte[] key33 = new byte[6] { 0x00, 0x00, 0x00, 0x00, 0x00, 0x00 };
                                            key3 = key33;
                                            // Sector 1 holds blocks 4–6. Block 4 goes to vipCard.
                                            rcode = dc_load_key(IcDev, 0, 1, key3);
                                            if (rcode == (Int16)0)
                                            {
                                                rcode = dc_authentication(IcDev, 0, 1);
                                                if (rcode == (Int16)0)
                                                {
                                                    StringBuilder card = new StringBuilder(64);
                                                    string errString = string.Empty;

                                                    rcode = dc_read(IcDev, 4, card);
                                                    if (rcode == (Int16)0)
                                                    {
                                                        vipCard = card.ToString().ToString();
                                                    }
                                                    else
                                                    {
                                                        vipCard = errString;
                                                    }
                                                }
                                            }


                                            byte[] key4;
                                            byte[] key44 = new byte[6] { 0x00, 0x00, 0x00, 0x00, 0x00, 0x00 };
                                            key4 = key44;
                                            // Block 5 (sector 1) goes to vipName. If the load or
                                            // authentication fails, the field keeps the "" set at
                                            // the top.
                                            rcode = dc_load_key(IcDev, 0, 1, key4);
                                            if (rcode == (Int16)0)
                                            {
                                                rcode = dc_authentication(IcDev, 0, 1);
                                                if (rcode == (Int16)0)
                                                {
                                                    StringBuilder card = new StringBuilder(64);
                                                    string errString = string.Empty;
                                                    rcode = dc_read(IcDev, 5, card);
                                                    if (rcode == (Int16)0)
                                                    {
                                                        vipName = card.ToString().ToString();
                                                    }
                                                    else
                                                    {
                                                        vipName = errString;
                                                    }
                                                }
                                            }


                                            byte[] key5;
                                            byte[] key55 = new byte[6] { 0x00, 0x00, 0x00, 0x00, 0x00, 0x00 };
                                            key5 = key55;
                                            // Block 6 (sector 1) goes to vipPhone.
                                            rcode = dc_load_key(IcDev, 0, 1, key5);
                                            if (rcode == (Int16)0)
                                            {
                                                rcode = dc_authentication(IcDev, 0, 1);
                                                if (rcode == (Int16)0)
                                                {
                                                    StringBuilder card = new StringBuilder(64);
                                                    string errString = string.Empty;
                                                    rcode = dc_read(IcDev, 6, card);
                                                    if (rcode == (Int16)0)
                                                    {
                                                        vipPhone = card.ToString().ToString();
                                                    }
                                                    else
                                                    {
                                                        vipPhone = errString;
                                                    }
                                                }
                                            }

                                            byte[] key6;
                                            byte[] key66 = new byte[6] { 0x00, 0x00, 0x00, 0x00, 0x00, 0x00 };
                                            key6 = key66;
                                            // Sector 2 holds blocks 8–10. Block 8 goes to
                                            // vipNummber.
                                            rcode = dc_load_key(IcDev, 0, 2, key6);
                                            if (rcode == (Int16)0)
                                            {
                                                rcode = dc_authentication(IcDev, 0, 2);
                                                if (rcode == (Int16)0)
                                                {
                                                    StringBuilder card = new StringBuilder(64);
                                                    string errString = string.Empty;
                                                    rcode = dc_read(IcDev, 8, card);
                                                    if (rcode == (Int16)0)
                                                    {
                                                        vipNummber = card.ToString().ToString();
                                                    }
                                                    else
                                                    {
                                                        vipNummber = errString;
                                                    }
                                                }
                                            }

                                            byte[] key7;
                                            byte[] key77 = new byte[6] { 0x00, 0x00, 0x00, 0x00, 0x00, 0x00 };
                                            key7 = key77;
                                            // Block 9 (sector 2) goes to vipLeaveMoney, the same
                                            // block that WriteCard4Money and XuCard write.
                                            rcode = dc_load_key(IcDev, 0, 2, key7);
                                            if (rcode == (Int16)0)
                                            {
                                                rcode = dc_authentication(IcDev, 0, 2);
                                                if (rcode == (Int16)0)
                                                {
                                                    StringBuilder card = new StringBuilder(64);
                                                    string errString = string.Empty;
                                                    rcode = dc_read(IcDev, 9, card);
                                                    if (rcode == (Int16)0)
                                                    {
                                                        vipLeaveMoney = card.ToString().ToString();
                                                    }
                                                    else
                                                    {
                                                        vipLeaveMoney = errString;
                                                    }
                                                }
                                            }

                                            byte[] key8;
                                            byte[] key88 = new byte[6] { 0x00, 0x00, 0x00, 0x00, 0x00, 0x00 };
                                            key8 = key88;
                                            // Block 10 (sector 2) goes to vipUseMoney.
                                            rcode = dc_load_key(IcDev, 0, 2, key8);
                                            if (rcode == (Int16)0)
                                            {
                                                rcode = dc_authentication(IcDev, 0, 2);
                                                if (rcode == (Int16)0)
                                                {
                                                    StringBuilder card = new StringBuilder(64);
                                                    string errString = string.Empty;
                                                    rcode = dc_read(IcDev, 10, card);
                                                    if (rcode == (Int16)0)
                                                    {
                                                        vipUseMoney = card.ToString().ToString();
                                                    }
                                                    else
                                                    {
                                                        vipUseMoney = errString;
                                                    }
                                                }
                                            }

                                            byte[] key9;
                                            byte[] key99 = new byte[6] { 0x00, 0x00, 0x00, 0x00, 0x00, 0x00 };
                                            key9 = key99;
                                            // Sector 3 holds blocks 12–14. Block 12 goes to
                                            // vipZhekou.
                                            rcode = dc_load_key(IcDev, 0, 3, key9);
                                            if (rcode == (Int16)0)
                                            {
                                                rcode = dc_authentication(IcDev, 0, 3);
                                                if (rcode == (Int16)0)
                                                {
                                                    StringBuilder card = new StringBuilder(64);
                                                    string errString = string.Empty;
                                                    rcode = dc_read(IcDev, 12, card);
                                                    if (rcode == (Int16)0)
                                                    {
                                                        vipZhekou = card.ToString().ToString();
                                                    }
                                                    else
                                                    {
                                                        vipZhekou = errString;
                                                    }
                                                }
                                            }

                                            byte[] key10;
                                            byte[] key1010 = new byte[6] { 0x00, 0x00, 0x00, 0x00, 0x00, 0x00 };
                                            key10 = key1010;
                                            // Block 13 (sector 3) goes to vipCardName.
                                            rcode = dc_load_key(IcDev, 0, 3, key10);
                                            if (rcode == (Int16)0)
                                            {
                                                rcode = dc_authentication(IcDev, 0, 3);
                                                if (rcode == (Int16)0)
                                                {
                                                    StringBuilder card = new StringBuilder(64);
                                                    string errString = string.Empty;
                                                    rcode = dc_read(IcDev, 13, card);
                                                    if (rcode == (Int16)0)
                                                    {
                                                        vipCardName = card.ToString().ToString();
                                                    }
                                                    else
                                                    {
                                                        vipCardName = errString;
                                                    }
                                                }
                                            }

                                            byte[] key11;
                                            byte[] key1111 = new byte[6] { 0x00, 0x00, 0x00, 0x00, 0x00, 0x00 };
                                            key11 = key1111;
                                            // Block 14 (sector 3) goes to vipLeaveZeng, and unlike
                                            // the other fields it is checked as a number after
                                            // reading.
                                            rcode = dc_load_key(IcDev, 0, 3, key11);
                                            if (rcode == (Int16)0)
                                            {
                                                rcode = dc_authentication(IcDev, 0, 3);
                                                if (rcode == (Int16)0)
                                                {
                                                    String errString = string.Empty;
                                                    StringBuilder card = new StringBuilder(64);
                                                    rcode = dc_read(IcDev, 14, card);
                                                    if (rcode == (Int16)0)
                                                    {
                                                        vipLeaveZeng = card.ToString().ToString();

                                                        try
                                                        {
                                                            // Keeps the text only if it passes IsNumeric and
                                                            // double.Parse. For example, "12.5" stays "12.5",
                                                            // "abc" and "" become "0", and text such as
                                                            // fullwidth digits that IsNumeric accepts but Parse
                                                            // rejects is caught below and also becomes "0".
                                                            if (IsNumeric(vipLeaveZeng))
                                                            {
                                                                // Parsing only serves as a check; the parsed value
                                                                // is discarded and the field keeps its original
                                                                // text.
                                                                double vv = double.Parse(vipLeaveZeng);
                                                            }
                                                            else
                                                            {
                                                                vipLeaveZeng = "0";
                                                            }
                                                        }
                                                        catch
                                                        {
                                                            vipLeaveZeng = "0";
                                                        }
                                                    }
                                                    else
                                                    {
                                                        // A failed read of block 14 gives "" rather than
                                                        // "0", so callers can see an empty value here.
                                                        vipLeaveZeng = errString;

                                                    }
                                                }
                                            }

                                            byte[] key12;
                                            byte[] key1212 = new byte[6] { 0x00, 0x00, 0x00, 0x00, 0x00, 0x00 };
                                            key12 = key1212;
                                            // Sector 4 block 16 goes to vipKazhong. It is the only
                                            // field read in sector 4, and it is not cleared at the
                                            // start of the method.
                                            rcode = dc_load_key(IcDev, 0, 4, key12);
                                            if (rcode == (Int16)0)
                                            {
                                                rcode = dc_authentication(IcDev, 0, 4);
                                                if (rcode == (Int16)0)
                                                {
                                                    StringBuilder card = new StringBuilder(64);
                                                    string errString = string.Empty;
                                                    rcode = dc_read(IcDev, 16, card);
                                                    if (rcode == (Int16)0)
                                                    {
                                                        vipKazhong = card.ToString().ToString();
                                                    }
                                                    else
                                                    {
                                                        vipKazhong = errString;
                                                    }
                                                }
                                            }
                                        }
                                        else
                                        {
                                            // Marker mismatch: the fields are cleared again, which
                                            // also discards the block 1 text kept in vipShop. The
                                            // serial in m1kaxuliehao stays set.
                                            vipCardName = "";
                                            vipZhekou = "";
                                            vipShop = "";
                                            vipLeaveMoney = "";
                                            vipName = "";
                                            vipPhone = "";
                                            vipUseMoney = "";
                                            vipNummber = "";
                                            faka_luming = "";
                                            vipLeaveZeng = "";
                                            vipCard = "";
                                        }
                                    }
                                    else
                                    {
                                        // A failed read of block 1 clears the fields again, so no
                                        // other block is read from this card.
                                        vipCardName = "";
                                        vipZhekou = "";
                                        vipShop = "";
                                        vipLeaveMoney = "";
                                        vipName = "";
                                        vipPhone = "";
                                        vipUseMoney = "";
                                        vipNummber = "";
                                        faka_luming = "";
                                        vipLeaveZeng = "";
                                        vipCard = "";
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

        //读取会员信息
        public void ReadCard(out ShePinCardModal modal)
        {
            // Reads six text fields into a new ShePinCardModal, with no block 1 marker check and
            // without touching the static vip* fields; only m1kaxuliehao is shared.
            int rcode = 0;
            // The out object is created before any check, so callers get a non-null modal even
            // when no device or card is present. Any property that is not read keeps whatever
            // ShePinCardModal gives it by default.
            modal = new ShePinCardModal();
            if (IcDev > 0)
            {
                rcode = dc_beep(IcDev, 10);
                if (rcode == (short)0)
                {
                    UInt64 snr_number = 0;
                    char mode = '\0';
                    uint sec = 0;
                    rcode = dc_reset(IcDev, sec);
                    if (rcode == (short)0)
                    {
                        rcode = dc_card(IcDev, mode, ref snr_number);
                        if (snr_number != 0)
                        {

                            // Recorded as soon as a non-zero serial is found, even if every key
                            // step afterwards fails.
                            m1kaxuliehao = snr_number.ToString();

                            byte[] key;

                            byte[] key1 = new byte[6] { 0x00, 0x00, 0x00, 0x00, 0x00, 0x00 };
                            key = key1;
                            // Block 1 (sector 0) goes to DianMing. A failed read sets "", but a
                            // failed load or authentication leaves the property untouched.
                            rcode = dc_load_key(IcDev, 0, 0, key);
                            if (rcode == (Int16)0)
                            {
                                rcode = dc_authentication(IcDev, 0, 0);
                                if (rcode == (Int16)0)
                                {
                                    StringBuilder card = new StringBuilder(64);
                                    rcode = dc_read(IcDev, 1, card);
                                    if (rcode == (Int16)0)
                                    {
                                        modal.DianMing = card.ToString().ToString();
                                    }
                                    else
                                    {
                                        modal.DianMing = "";
                                    }
                                }
                            }

                            byte[] key2;
                            byte[] key22 = new byte[6] { 0x00, 0x00, 0x00, 0x00, 0x00, 0x00 };
                            key2 = key22;
                            // Block 2 (sector 0) goes to DianDaiMa. WriteCard_Diama_KaHao writes
                            // this same block from that property.
                            rcode = dc_load_key(IcDev, 0, 0, key2);
                            if (rcode == (Int16)0)
                            {
                                rcode = dc_authentication(IcDev, 0, 0);
                                if (rcode == (Int16)0)
                                {
                                    StringBuilder card = new StringBuilder(64);
                                    string errString = string.Empty;
                                    rcode = dc_read(IcDev, 2, card);
                                    if (rcode == (Int16)0)
                                    {
                                        modal.DianDaiMa = card.ToString();
                                    }
                                    else
                                    {
                                        modal.DianDaiMa = errString;
                                    }
                                }
                            }

                            byte[] key3;
                            byte[] key33 = new byte[6] { 0x00, 0x00, 0x00, 0x00, 0x00, 0x00 };
                            key3 = key33;
                            // Block 4 (sector 1) goes to CardNums.
                            rcode = dc_load_key(IcDev, 0, 1, key3);
                            if (rcode == (Int16)0)
                            {
                                rcode = dc_authentication(IcDev, 0, 1);
                                if (rcode == (Int16)0)
                                {
                                    StringBuilder card = new StringBuilder(64);
                                    string errString = string.Empty;

                                    rcode = dc_read(IcDev, 4, card);
                                    if (rcode == (Int16)0)
                                    {
                                        modal.CardNums = card.ToString();
                                    }
                                    else
                                    {
                                        modal.CardNums = errString;
                                    }
                                }
                            }

                            byte[] key9;
                            byte[] key99 = new byte[6] { 0x00, 0x00, 0x00, 0x00, 0x00, 0x00 };
                            key9 = key99;
                            // Block 9 (sector 2) goes to CardMoney. Because each block repeats its
                            // own load and authenticate, reading it before block 5 changes
                            // nothing.
                            rcode = dc_load_key(IcDev, 0, 2, key9);
                            if (rcode == (Int16)0)
                            {
                                rcode = dc_authentication(IcDev, 0, 2);
                                if (rcode == (Int16)0)
                                {
                                    StringBuilder card = new StringBuilder(64);
                                    string errString = string.Empty;
                                    rcode = dc_read(IcDev, 9, card);
                                    if (rcode == (Int16)0)
                                    {
                                        modal.CardMoney = card.ToString();
                                    }
                                    else
                                    {
                                        modal.CardMoney = errString;
                                    }
                                }
                            }
                            byte[] key4;
                            byte[] key44 = new byte[6] { 0x00, 0x00, 0x00, 0x00, 0x00, 0x00 };
                            key4 = key44;
                            // Block 5 (sector 1) goes to CardType. WriteCard_Diama_KaHao writes it
                            // back to the same block.
                            rcode = dc_load_key(IcDev, 0, 1, key4);
                            if (rcode == (Int16)0)
                            {
                                rcode = dc_authentication(IcDev, 0, 1);
                                if (rcode == (Int16)0)
                                {
                                    StringBuilder card = new StringBuilder(64);
                                    string errString = string.Empty;
                                    rcode = dc_read(IcDev, 5, card);
                                    if (rcode == (Int16)0)
                                    {
                                        modal.CardType = card.ToString();
                                    }
                                    else
                                    {
                                        modal.CardType = errString;
                                    }
                                }
                            }
                            byte[] key10;
                            byte[] key1010 = new byte[6] { 0x00, 0x00, 0x00, 0x00, 0x00, 0x00 };
                            key10 = key1010;
                            // Block 13 (sector 3) goes to CardName. It is the last field read;
                            // blocks 6, 8, 10, 12, 14 and 16 are not read by this method.
                            rcode = dc_load_key(IcDev, 0, 3, key10);
                            if (rcode == (Int16)0)
                            {
                                rcode = dc_authentication(IcDev, 0, 3);
                                if (rcode == (Int16)0)
                                {
                                    StringBuilder card = new StringBuilder(64);
                                    string errString = string.Empty;
                                    rcode = dc_read(IcDev, 13, card);
                                    if (rcode == (Int16)0)
                                    {
                                        modal.CardName = card.ToString();
                                    }
                                    else
                                    {
                                        modal.CardName = errString;
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }



        //读接触卡购卡储值信息
        public void readCardJiezhang()
        {
            // Clears the same fields as readCard, but this method does not set chuzhi_kalei or
            // m1kaxuliehao and does not read block 16.
            vipCardName = "";
            vipZhekou = "";
            vipShop = "";
            vipLeaveMoney = "";
            vipName = "";
            vipPhone = "";
            vipUseMoney = "";
            vipNummber = "";
            faka_luming = "";
            vipLeaveZeng = "";
            vipCard = "";

            int rcode = 0;
            // Needs an open handle. Without one, the method ends with every listed field empty.
            if (IcDev > 0)
            {
                rcode = dc_beep(IcDev, 10);
                if (rcode == (short)0)
                {
                    UInt64 snr_number = 0;
                    char mode = '\0';
                    uint sec = 0;
                    rcode = dc_reset(IcDev, sec);
                    if (rcode == (short)0)
                    {
                        // Only the serial is tested; the dc_card return code is replaced by the
                        // next assignment.
                        rcode = dc_card(IcDev, mode, ref snr_number);
                        if (snr_number != 0)
                        {
                            byte[] key;
                            byte[] key1 = new byte[6] { 0x00, 0x00, 0x00, 0x00, 0x00, 0x00 };
                            key = key1;
                            // Block 1 is checked first. A failed load or authentication skips the
                            // check and the later blocks are still read.
                            rcode = dc_load_key(IcDev, 0, 0, key);
                            if (rcode == (Int16)0)
                            {
                                rcode = dc_authentication(IcDev, 0, 0);
                                if (rcode == (Int16)0)
                                {
                                    StringBuilder card = new StringBuilder(64);
                                    string errString = string.Empty;
                                    // On a read failure, vipShop becomes "" and the method goes on
                                    // reading the other blocks without any marker check.
                                    rcode = dc_read(IcDev, 1, card);
                                    if (rcode == (Int16)0)
                                    {
                                        vipShop = card.ToString().ToString();
                                        // Compares against the static faka_luming on the DcCard
                                        // class, not against this class's faka_luming, which was
                                        // just cleared.
                                        if (vipShop != DcCard.faka_luming)
                                        {
                                            // A mismatch shows a message box and stops. vipShop
                                            // keeps the text read from block 1, and all other
                                            // fields stay empty.
                                            MessageBox.Show("写路名错误！");
                                            return;
                                        }
                                    }
                                    else
                                    {
                                        vipShop = errString;
                                    }
                                }
                            }

                            byte[] key2;
                            byte[] key22 = new byte[6] { 0x00, 0x00, 0x00, 0x00, 0x00, 0x00 };
                            key2 = key22;
                            // Block 2 (sector 0) goes to faka_luming. Both failure paths leave "".
                            rcode = dc_load_key(IcDev, 0, 0, key2);
                            if (rcode == (Int16)0)
                            {
                                rcode = dc_authentication(IcDev, 0, 0);
                                if (rcode == (Int16)0)
                                {
                                    StringBuilder card = new StringBuilder(64);
                                    string errString = string.Empty;
                                    rcode = dc_read(IcDev, 2, card);
                                    if (rcode == (Int16)0)
                                    {

                                        faka_luming = card.ToString();
                                    }
                                    else
                                    {
                                        faka_luming = errString;
                                    }
                                }
                            }


                            byte[] key3;
                            byte[] key33 = new byte[6] { 0x00, 0x00, 0x00, 0x00, 0x00, 0x00 };
                            key3 = key33;
                            // Block 4 (sector 1) goes to vipCard.
                            rcode = dc_load_key(IcDev, 0, 1, key3);
                            if (rcode == (Int16)0)
                            {
                                rcode = dc_authentication(IcDev, 0, 1);
                                if (rcode == (Int16)0)
                                {
                                    StringBuilder card = new StringBuilder(64);
                                    string errString = string.Empty;
                                    rcode = dc_read(IcDev, 4, card);
                                    if (rcode == (Int16)0)
                                    {
                                        vipCard = card.ToString();
                                    }
                                    else
                                    {
                                        vipCard = errString;
                                    }
                                }
                            }

                            byte[] key4;
                            byte[] key44 = new byte[6] { 0x00, 0x00, 0x00, 0x00, 0x00, 0x00 };
                            key4 = key44;
                            // Block 5 (sector 1) goes to vipName.
                            rcode = dc_load_key(IcDev, 0, 1, key4);
                            if (rcode == (Int16)0)
                            {
                                rcode = dc_authentication(IcDev, 0, 1);
                                if (rcode == (Int16)0)
                                {
                                    StringBuilder card = new StringBuilder(64);
                                    string errString = string.Empty;
                                    rcode = dc_read(IcDev, 5, card);
                                    if (rcode == (Int16)0)
                                    {
                                        vipName = card.ToString();
                                    }
                                    else
                                    {
                                        vipName = errString;
                                    }
                                }
                            }

                            byte[] key5;
                            byte[] key55 = new byte[6] { 0x00, 0x00, 0x00, 0x00, 0x00, 0x00 };
                            key5 = key55;
                            // Block 6 (sector 1) goes to vipPhone.
                            rcode = dc_load_key(IcDev, 0, 1, key5);
                            if (rcode == (Int16)0)
                            {
                                rcode = dc_authentication(IcDev, 0, 1);
                                if (rcode == (Int16)0)
                                {
                                    StringBuilder card = new StringBuilder(64);
                                    string errString = string.Empty;
                                    rcode = dc_read(IcDev, 6, card);
                                    if (rcode == (Int16)0)
                                    {
                                        vipPhone = card.ToString();
                                    }
                                    else
                                    {
                                        vipPhone = errString;
                                    }
                                }
                            }

                            byte[] key6;
                            byte[] key66 = new byte[6] { 0x00, 0x00, 0x00, 0x00, 0x00, 0x00 };
                            key6 = key66;
                            // Block 8 (sector 2) goes to vipNummber.
                            rcode = dc_load_key(IcDev, 0, 2, key6);
                            if (rcode == (Int16)0)
                            {
                                rcode = dc_authentication(IcDev, 0, 2);
                                if (rcode == (Int16)0)
                                {
                                    StringBuilder card = new StringBuilder(64);
                                    string errString = string.Empty;
                                    rcode = dc_read(IcDev, 8, card);
                                    if (rcode == (Int16)0)
                                    {
                                        vipNummber = card.ToString();
                                    }
                                    else
                                    {
                                        vipNummber = errString;
                                    }
                                }
                            }

                            byte[] key7;
                            byte[] key77 = new byte[6] { 0x00, 0x00, 0x00, 0x00, 0x00, 0x00 };
                            key7 = key77;
                            // Block 9 (sector 2) goes to vipLeaveMoney.
                            rcode = dc_load_key(IcDev, 0, 2, key7);
                            if (rcode == (Int16)0)
                            {
                                rcode = dc_authentication(IcDev, 0, 2);
                                if (rcode == (Int16)0)
                                {
                                    StringBuilder card = new StringBuilder(64);
                                    string errString = string.Empty;
                                    rcode = dc_read(IcDev, 9, card);
                                    if (rcode == (Int16)0)
                                    {
                                        vipLeaveMoney = card.ToString();
                                    }
                                    else
                                    {
                                        vipLeaveMoney = errString;
                                    }
                                }
                            }
                            byte[] key8;
                            byte[] key88 = new byte[6] { 0x00, 0x00, 0x00, 0x00, 0x00, 0x00 };
                            key8 = key88;
                            // Block 10 (sector 2) goes to vipUseMoney.
                            rcode = dc_load_key(IcDev, 0, 2, key8);
                            if (rcode == (Int16)0)
                            {
                                rcode = dc_authentication(IcDev, 0, 2);
                                if (rcode == (Int16)0)
                                {
                                    StringBuilder card = new StringBuilder(64);
                                    string errString = string.Empty;
                                    rcode = dc_read(IcDev, 10, card);
                                    if (rcode == (Int16)0)
                                    {
                                        vipUseMoney = card.ToString();
                                    }
                                    else
                                    {
                                        vipUseMoney = errString;
                                    }
                                }
                            }

                            byte[] key9;
                            byte[] key99 = new byte[6] { 0x00, 0x00, 0x00, 0x00, 0x00, 0x00 };
                            key9 = key99;
                            // Block 12 (sector 3) goes to vipZhekou.
                            rcode = dc_load_key(IcDev, 0, 3, key9);
                            if (rcode == (Int16)0)
                            {
                                rcode = dc_authentication(IcDev, 0, 3);
                                if (rcode == (Int16)0)
                                {
                                    StringBuilder card = new StringBuilder(64);
                                    string errString = string.Empty;
                                    rcode = dc_read(IcDev, 12, card);
                                    if (rcode == (Int16)0)
                                    {
                                        vipZhekou = card.ToString();
                                    }
                                    else
                                    {
                                        vipZhekou = errString;
                                    }
                                }
                            }

                            byte[] key10;
                            byte[] key1010 = new byte[6] { 0x00, 0x00, 0x00, 0x00, 0x00, 0x00 };
                            key10 = key1010;
                            // Block 13 (sector 3) goes to vipCardName.
                            rcode = dc_load_key(IcDev, 0, 3, key10);
                            if (rcode == (Int16)0)
                            {
                                rcode = dc_authentication(IcDev, 0, 3);
                                if (rcode == (Int16)0)
                                {
                                    StringBuilder card = new StringBuilder(64);
                                    string errString = string.Empty;
                                    rcode = dc_read(IcDev, 13, card);
                                    if (rcode == (Int16)0)
                                    {
                                        vipCardName = card.ToString();
                                    }
                                    else
                                    {
                                        vipCardName = errString;
                                    }
                                }
                            }

                            byte[] key11;
                            byte[] key1111 = new byte[6] { 0x00, 0x00, 0x00, 0x00, 0x00, 0x00 };
                            key11 = key1111;
                            // Block 14 (sector 3) goes to vipLeaveZeng, with the same numeric
                            // check as in readCard.
                            rcode = dc_load_key(IcDev, 0, 3, key11);
                            if (rcode == (Int16)0)
                            {
                                rcode = dc_authentication(IcDev, 0, 3);
                                if (rcode == (Int16)0)
                                {
                                    String errString = string.Empty;
                                    StringBuilder card = new StringBuilder(64);
                                    rcode = dc_read(IcDev, 14, card);
                                    if (rcode == (Int16)0)
                                    {
                                        vipLeaveZeng = card.ToString();

                                        try
                                        {
                                            // Non-numeric text and text that double.Parse rejects
                                            // both become "0"; valid numbers keep their original
                                            // text.
                                            if (IsNumeric(vipLeaveZeng))
                                            {
                                                double vv = double.Parse(vipLeaveZeng);
                                            }
                                            else
                                            {
                                                vipLeaveZeng = "0";
                                            }
                                        }
                                        catch
                                        {
                                            vipLeaveZeng = "0";
                                        }
                                    }
                                    else
                                    {
                                        // A failed read leaves "" here, not "0".
                                        vipLeaveZeng = errString;
                                    }
                                }
                            }

                        }
                    }
                }
            }
        }

        //读接触卡购卡储值信息
        public void readCardJiezhang1()
        {
            // Same block layout as readCardJiezhang, but the block 1 check compares with the fixed
            // marker text instead of DcCard.faka_luming, and a mismatch returns silently.
            vipCardName = "";
            vipZhekou = "";
            vipShop = "";
            vipLeaveMoney = "";
            vipName = "";
            vipPhone = "";
            vipUseMoney = "";
            vipNummber = "";
            faka_luming = "";
            vipLeaveZeng = "";
            vipCard = "";

            int rcode = 0;
            // Needs the handle from InitIC. Without it, the method ends with every listed field
            // cleared.
            if (IcDev > 0)
            {
                rcode = dc_beep(IcDev, 10);
                if (rcode == (short)0)
                {
                    UInt64 snr_number = 0;
                    char mode = '\0';
                    uint sec = 0;
                    rcode = dc_reset(IcDev, sec);
                    if (rcode == (short)0)
                    {
                        // The dc_card status is discarded; only a non-zero serial lets reading
                        // continue.
                        rcode = dc_card(IcDev, mode, ref snr_number);
                        if (snr_number != 0)
                        {
                            byte[] key;
                            byte[] key1 = new byte[6] { 0x00, 0x00, 0x00, 0x00, 0x00, 0x00 };
                            key = key1;
                            rcode = dc_load_key(IcDev, 0, 0, key);
                            if (rcode == (Int16)0)
                            {
                                rcode = dc_authentication(IcDev, 0, 0);
                                if (rcode == (Int16)0)
                                {
                                    StringBuilder card = new StringBuilder(64);
                                    string errString = string.Empty;
                                    rcode = dc_read(IcDev, 1, card);
                                    if (rcode == (Int16)0)
                                    {
                                        vipShop = card.ToString().ToString();
                                        // A mismatch returns at once without a message. vipShop
                                        // keeps the read text and the other fields stay "".
                                        if (vipShop != "店名")
                                        {
                                            return;
                                        }
                                    }
                                    else
                                    {
                                        // If block 1 cannot be read, the marker is not checked at
                                        // all and the remaining blocks are still read.
                                        vipShop = errString;
                                    }
                                }
                            }

                            byte[] key2;
                            byte[] key22 = new byte[6] { 0x00, 0x00, 0x00, 0x00, 0x00, 0x00 };
                            key2 = key22;
                            // Block 2 (sector 0) goes to faka_luming.
                            rcode = dc_load_key(IcDev, 0, 0, key2);
                            if (rcode == (Int16)0)
                            {
                                rcode = dc_authentication(IcDev, 0, 0);
                                if (rcode == (Int16)0)
                                {
                                    StringBuilder card = new StringBuilder(64);
                                    string errString = string.Empty;
                                    rcode = dc_read(IcDev, 2, card);
                                    if (rcode == (Int16)0)
                                    {

                                        faka_luming = card.ToString();
                                    }
                                    else
                                    {
                                        faka_luming = errString;
                                    }
                                }
                            }


                            byte[] key3;
                            byte[] key33 = new byte[6] { 0x00, 0x00, 0x00, 0x00, 0x00, 0x00 };
                            key3 = key33;
                            // Block 4 (sector 1) goes to vipCard.
                            rcode = dc_load_key(IcDev, 0, 1, key3);
                            if (rcode == (Int16)0)
                            {
                                rcode = dc_authentication(IcDev, 0, 1);
                                if (rcode == (Int16)0)
                                {
                                    StringBuilder card = new StringBuilder(64);
                                    string errString = string.Empty;
                                    rcode = dc_read(IcDev, 4, card);
                                    if (rcode == (Int16)0)
                                    {
                                        vipCard = card.ToString();
                                    }
                                    else
                                    {
                                        vipCard = errString;
                                    }
                                }
                            }

                            byte[] key4;
                            byte[] key44 = new byte[6] { 0x00, 0x00, 0x00, 0x00, 0x00, 0x00 };
                            key4 = key44;
                            // Block 5 (sector 1) goes to vipName.
                            rcode = dc_load_key(IcDev, 0, 1, key4);
                            if (rcode == (Int16)0)
                            {
                                rcode = dc_authentication(IcDev, 0, 1);
                                if (rcode == (Int16)0)
                                {
                                    StringBuilder card = new StringBuilder(64);
                                    string errString = string.Empty;
                                    rcode = dc_read(IcDev, 5, card);
                                    if (rcode == (Int16)0)
                                    {
                                        vipName = card.ToString();
                                    }
                                    else
                                    {
                                        vipName = errString;
                                    }
                                }
                            }

                            byte[] key5;
                            byte[] key55 = new byte[6] { 0x00, 0x00, 0x00, 0x00, 0x00, 0x00 };
                            key5 = key55;
                            // Block 6 (sector 1) goes to vipPhone.
                            rcode = dc_load_key(IcDev, 0, 1, key5);
                            if (rcode == (Int16)0)
                            {
                                rcode = dc_authentication(IcDev, 0, 1);
                                if (rcode == (Int16)0)
                                {
                                    StringBuilder card = new StringBuilder(64);
                                    string errString = string.Empty;
                                    rcode = dc_read(IcDev, 6, card);
                                    if (rcode == (Int16)0)
                                    {
                                        vipPhone = card.ToString();
                                    }
                                    else
                                    {
                                        vipPhone = errString;
                                    }
                                }
                            }

                            byte[] key6;
                            byte[] key66 = new byte[6] { 0x00, 0x00, 0x00, 0x00, 0x00, 0x00 };
                            key6 = key66;
                            // Block 8 (sector 2) goes to vipNummber.
                            rcode = dc_load_key(IcDev, 0, 2, key6);
                            if (rcode == (Int16)0)
                            {
                                rcode = dc_authentication(IcDev, 0, 2);
                                if (rcode == (Int16)0)
                                {
                                    StringBuilder card = new StringBuilder(64);
                                    string errString = string.Empty;
                                    rcode = dc_read(IcDev, 8, card);
                                    if (rcode == (Int16)0)
                                    {
                                        vipNummber = card.ToString();
                                    }
                                    else
                                    {
                                        vipNummber = errString;
                                    }
                                }
                            }

                            byte[] key7;
                            byte[] key77 = new byte[6] { 0x00, 0x00, 0x00, 0x00, 0x00, 0x00 };
                            key7 = key77;
                            // Block 9 (sector 2) goes to vipLeaveMoney.
                            rcode = dc_load_key(IcDev, 0, 2, key7);
                            if (rcode == (Int16)0)
                            {
                                rcode = dc_authentication(IcDev, 0, 2);
                                if (rcode == (Int16)0)
                                {
                                    StringBuilder card = new StringBuilder(64);
                                    string errString = string.Empty;
                                    rcode = dc_read(IcDev, 9, card);
                                    if (rcode == (Int16)0)
                                    {
                                        vipLeaveMoney = card.ToString();
                                    }
                                    else
                                    {
                                        vipLeaveMoney = errString;
                                    }
                                }
                            }
                            byte[] key8;
                            byte[] key88 = new byte[6] { 0x00, 0x00, 0x00, 0x00, 0x00, 0x00 };
                            key8 = key88;
                            // Block 10 (sector 2) goes to vipUseMoney.
                            rcode = dc_load_key(IcDev, 0, 2, key8);
                            if (rcode == (Int16)0)
                            {
                                rcode = dc_authentication(IcDev, 0, 2);
                                if (rcode == (Int16)0)
                                {
                                    StringBuilder card = new StringBuilder(64);
                                    string errString = string.Empty;
                                    rcode = dc_read(IcDev, 10, card);
                                    if (rcode == (Int16)0)
                                    {
                                        vipUseMoney = card.ToString();
                                    }
                                    else
                                    {
                                        vipUseMoney = errString;
                                    }
                                }
                            }

                            byte[] key9;
                            byte[] key99 = new byte[6] { 0x00, 0x00, 0x00, 0x00, 0x00, 0x00 };
                            key9 = key99;
                            // Block 12 (sector 3) goes to vipZhekou.
                            rcode = dc_load_key(IcDev, 0, 3, key9);
                            if (rcode == (Int16)0)
                            {
                                rcode = dc_authentication(IcDev, 0, 3);
                                if (rcode == (Int16)0)
                                {
                                    StringBuilder card = new StringBuilder(64);
                                    string errString = string.Empty;
                                    rcode = dc_read(IcDev, 12, card);
                                    if (rcode == (Int16)0)
                                    {
                                        vipZhekou = card.ToString();
                                    }
                                    else
                                    {
                                        vipZhekou = errString;
                                    }
                                }
                            }

                            byte[] key10;
                            byte[] key1010 = new byte[6] { 0x00, 0x00, 0x00, 0x00, 0x00, 0x00 };
                            key10 = key1010;
                            // Block 13 (sector 3) goes to vipCardName.
                            rcode = dc_load_key(IcDev, 0, 3, key10);
                            if (rcode == (Int16)0)
                            {
                                rcode = dc_authentication(IcDev, 0, 3);
                                if (rcode == (Int16)0)
                                {
                                    StringBuilder card = new StringBuilder(64);
                                    string errString = string.Empty;
                                    rcode = dc_read(IcDev, 13, card);
                                    if (rcode == (Int16)0)
                                    {
                                        vipCardName = card.ToString();
                                    }
                                    else
                                    {
                                        vipCardName = errString;
                                    }
                                }
                            }

                            byte[] key11;
                            byte[] key1111 = new byte[6] { 0x00, 0x00, 0x00, 0x00, 0x00, 0x00 };
                            key11 = key1111;
                            // Block 14 (sector 3) goes to vipLeaveZeng. A non-numeric or
                            // unparsable value becomes "0", and a failed read gives "".
                            rcode = dc_load_key(IcDev, 0, 3, key11);
                            if (rcode == (Int16)0)
                            {
                                rcode = dc_authentication(IcDev, 0, 3);
                                if (rcode == (Int16)0)
                                {
                                    String errString = string.Empty;
                                    StringBuilder card = new StringBuilder(64);
                                    rcode = dc_read(IcDev, 14, card);
                                    if (rcode == (Int16)0)
                                    {
                                        vipLeaveZeng = card.ToString();

                                        try
                                        {
                                            if (IsNumeric(vipLeaveZeng))
                                            {
                                                double vv = double.Parse(vipLeaveZeng);
                                            }
                                            else
                                            {
                                                vipLeaveZeng = "0";
                                            }
                                        }
                                        catch
                                        {
                                            vipLeaveZeng = "0";
                                        }
                                    }
                                    else
                                    {
                                        vipLeaveZeng = errString;
                                    }
                                }
                            }

                        }
                    }
                }
            }
        }

        //写卡信息
        public bool writeCard()
        {
            // Writes the static fields to blocks 2–16 in block order, but only on a card whose
            // block 1 holds the fixed marker text. It stops at the first failure, and blocks
            // already written stay written. rcode starts at 0, so with no open handle the method
            // skips everything and returns true.
            int rcode = 0;
            if (IcDev > 0)
            {
                rcode = dc_beep(IcDev, 10);
                if (rcode == (short)0)
                {
                    UInt64 snr_number = 0;
                    char mode = '\0';
                    uint sec = 0;
                    rcode = dc_reset(IcDev, sec);
                    if (rcode == (short)0)
                    {
                        // A zero serial returns false. The dc_card status itself is not checked.
                        rcode = dc_card(IcDev, mode, ref snr_number);
                        if (snr_number == 0)
                            return false;
                        if (snr_number != 0)
                        {


                            byte[] key;
                            byte[] key1 = new byte[6] { 0x00, 0x00, 0x00, 0x00, 0x00, 0x00 };
                            key = key1;
                            // If sector 0 cannot be loaded or authenticated, nothing is written
                            // and the final return gives false, because rcode is non-zero.
                            rcode = dc_load_key(IcDev, 0, 0, key);
                            if (rcode == (Int16)0)
                            {
                                rcode = dc_authentication(IcDev, 0, 0);
                                if (rcode == (Int16)0)
                                {
                                    StringBuilder card = new StringBuilder(64);
                                    string errString = string.Empty;
                                    // A failed read of block 1 falls through all the branches to
                                    // the final return with a non-zero rcode, so the result is
                                    // false.
                                    rcode = dc_read(IcDev, 1, card);
                                    if (rcode == (Int16)0)
                                    {
                                        vipShop = card.ToString().ToString();
                                        // This marker check is what stops the method from writing
                                        // to a card that the read routines would not accept.
                                        if (vipShop == "店名")
                                        {

                                            byte[] key2;
                                            byte[] key22 = new byte[6] { 0x00, 0x00, 0x00, 0x00, 0x00, 0x00 };
                                            key2 = key22;
                                            rcode = dc_load_key(IcDev, 0, 0, key2);
                                            if (rcode == (Int16)0)
                                            {
                                                rcode = dc_authentication(IcDev, 0, 0);
                                                if (rcode == (Int16)0)
                                                {
                                                    // Block 2 (sector 0) receives faka_luming. A write
                                                    // failure shows a message and returns false.
                                                    rcode = dc_write(IcDev, 2, faka_luming);
                                                    if (rcode != (Int16)0)
                                                    {
                                                        MessageBox.Show("发卡店名出错！");
                                                        return false;
                                                    }
                                                }
                                            }
                                            // Catches a failed load or authentication for this
                                            // sector. That path returns false without a message,
                                            // and the same pattern follows each block below.
                                            if (rcode != (Int16)0)
                                                return false;

                                            byte[] key3;
                                            byte[] key33 = new byte[6] { 0x00, 0x00, 0x00, 0x00, 0x00, 0x00 };
                                            key3 = key33;
                                            rcode = dc_load_key(IcDev, 0, 1, key3);
                                            if (rcode == (Int16)0)
                                            {
                                                rcode = dc_authentication(IcDev, 0, 1);
                                                if (rcode == (Int16)0)
                                                {
                                                    // Block 4 (sector 1) receives vipCard.
                                                    rcode = dc_write(IcDev, 4, vipCard);
                                                    if (rcode != (Int16)0)
                                                    {
                                                        MessageBox.Show("卡号出错！");
                                                        return false;
                                                    }
                                                }
                                            }
                                            if (rcode != (Int16)0)
                                                return false;


                                            //写卡姓名
                                            byte[] key4;
                                            byte[] key44 = new byte[6] { 0x00, 0x00, 0x00, 0x00, 0x00, 0x00 };
                                            key4 = key44;
                                            rcode = dc_load_key(IcDev, 0, 1, key4);
                                            if (rcode == (Int16)0)
                                            {
                                                rcode = dc_authentication(IcDev, 0, 1);
                                                if (rcode == (Int16)0)
                                                {
                                                    // Block 5 (sector 1) receives vipName.
                                                    rcode = dc_write(IcDev, 5, vipName);
                                                    if (rcode != (Int16)0)
                                                    {
                                                        MessageBox.Show("姓名出错！");
                                                        return false;
                                                    }
                                                }
                                            }
                                            if (rcode != (Int16)0)
                                                return false;

                                            //写电话
                                            byte[] key5;
                                            byte[] key55 = new byte[6] { 0x00, 0x00, 0x00, 0x00, 0x00, 0x00 };
                                            key5 = key55;
                                            rcode = dc_load_key(IcDev, 0, 1, key5);
                                            if (rcode == (Int16)0)
                                            {
                                                rcode = dc_authentication(IcDev, 0, 1);
                                                if (rcode == (Int16)0)
                                                {
                                                    // Block 6 (sector 1) receives vipPhone.
                                                    rcode = dc_write(IcDev, 6, vipPhone);
                                                    if (rcode != (Int16)0)
                                                    {
                                                        MessageBox.Show("电话！");
                                                        return false;
                                                    }
                                                }
                                            }
                                            if (rcode != (Int16)0)
                                                return false;


                                            //写剩余次数
                                            byte[] key6;
                                            byte[] key66 = new byte[6] { 0x00, 0x00, 0x00, 0x00, 0x00, 0x00 };
                                            key6 = key66;
                                            rcode = dc_load_key(IcDev, 0, 2, key6);
                                            if (rcode == (Int16)0)
                                            {
                                                rcode = dc_authentication(IcDev, 0, 2);
                                                if (rcode == (Int16)0)
                                                {
                                                    // Block 8 (sector 2) receives vipNummber.
                                                    rcode = dc_write(IcDev, 8, vipNummber);
                                                    if (rcode != (Int16)0)
                                                    {
                                                        MessageBox.Show("次数出错！");
                                                        return false;
                                                    }
                                                }
                                            }
                                            if (rcode != (Int16)0)
                                                return false;


                                            //写剩余金额
                                            byte[] key7;
                                            byte[] key77 = new byte[6] { 0x00, 0x00, 0x00, 0x00, 0x00, 0x00 };
                                            key7 = key77;
                                            rcode = dc_load_key(IcDev, 0, 2, key7);
                                            if (rcode == (Int16)0)
                                            {
                                                rcode = dc_authentication(IcDev, 0, 2);
                                                if (rcode == (Int16)0)
                                                {
                                                    // Block 9 (sector 2) receives vipLeaveMoney.
                                                    rcode = dc_write(IcDev, 9, vipLeaveMoney);
                                                    if (rcode != (Int16)0)
                                                    {
                                                        MessageBox.Show("剩余金额出错！");
                                                        return false;
                                                    }
                                                }
                                            }
                                            if (rcode != (Int16)0)
                                                return false;
                                            //写消费金额
                                            byte[] key8;
                                            byte[] key88 = new byte[6] { 0x00, 0x00, 0x00, 0x00, 0x00, 0x00 };
                                            key8 = key88;
                                            rcode = dc_load_key(IcDev, 0, 2, key8);
                                            if (rcode == (Int16)0)
                                            {
                                                rcode = dc_authentication(IcDev, 0, 2);
                                                if (rcode == (Int16)0)
                                                {
                                                    // Block 10 (sector 2) receives vipUseMoney.
                                                    rcode = dc_write(IcDev, 10, vipUseMoney);
                                                    if (rcode != (Int16)0)
                                                    {
                                                        MessageBox.Show("消费金额出错！");
                                                        return false;
                                                    }
                                                }
                                            }
                                            if (rcode != (Int16)0)
                                                return false;


                                            //写折扣
                                            byte[] key9;
                                            byte[] key99 = new byte[6] { 0x00, 0x00, 0x00, 0x00, 0x00, 0x00 };
                                            key9 = key99;
                                            rcode = dc_load_key(IcDev, 0, 3, key9);
                                            if (rcode == (Int16)0)
                                            {
                                                rcode = dc_authentication(IcDev, 0, 3);
                                                if (rcode == (Int16)0)
                                                {
                                                    // Block 12 (sector 3) receives vipZhekou.
                                                    rcode = dc_write(IcDev, 12, vipZhekou);
                                                    if (rcode != (Int16)0)
                                                    {
                                                        MessageBox.Show("折扣出错！");
                                                        return false;
                                                    }
                                                }
                                            }
                                            if (rcode != (Int16)0)
                                                return false;


                                            //写卡名
                                            byte[] key10;
                                            byte[] key1010 = new byte[6] { 0x00, 0x00, 0x00, 0x00, 0x00, 0x00 };
                                            key10 = key1010;
                                            rcode = dc_load_key(IcDev, 0, 3, key10);
                                            if (rcode == (Int16)0)
                                            {
                                                rcode = dc_authentication(IcDev, 0, 3);
                                                if (rcode == (Int16)0)
                                                {
                                                    // Block 13 (sector 3) receives vipCardName.
                                                    rcode = dc_write(IcDev, 13, vipCardName);
                                                    if (rcode != (Int16)0)
                                                    {
                                                        MessageBox.Show("卡名出错！");
                                                        return false;
                                                    }
                                                }
                                            }
                                            if (rcode != (Int16)0)
                                                return false;

                                            byte[] key11;
                                            byte[] key1111 = new byte[6] { 0x00, 0x00, 0x00, 0x00, 0x00, 0x00 };
                                            key11 = key1111;
                                            rcode = dc_load_key(IcDev, 0, 3, key11);
                                            if (rcode == (Int16)0)
                                            {
                                                rcode = dc_authentication(IcDev, 0, 3);
                                                if (rcode == (Int16)0)
                                                {
                                                    // Block 14 (sector 3) receives vipLeaveZeng as it
                                                    // stands; there is no numeric check on the write
                                                    // side.
                                                    rcode = dc_write(IcDev, 14, vipLeaveZeng);
                                                    if (rcode != (Int16)0)
                                                    {
                                                        MessageBox.Show("赠款金额出错！");
                                                        return false;
                                                    }
                                                }
                                            }
                                            if (rcode != (Int16)0)
                                                return false;

                                            byte[] key12;
                                            byte[] key1212 = new byte[6] { 0x00, 0x00, 0x00, 0x00, 0x00, 0x00 };
                                            key12 = key1212;
                                            rcode = dc_load_key(IcDev, 0, 4, key12);
                                            if (rcode == (Int16)0)
                                            {
                                                rcode = dc_authentication(IcDev, 0, 4);
                                                if (rcode == (Int16)0)
                                                {
                                                    // Block 16 (sector 4) receives vipKazhong. There is
                                                    // no rcode check after it, so a load or
                                                    // authentication failure here surfaces through the
                                                    // final return.
                                                    rcode = dc_write(IcDev, 16, vipKazhong);
                                                    if (rcode != (Int16)0)
                                                    {
                                                        MessageBox.Show("卡种出错！");
                                                        return false;
                                                    }
                                                }
                                            }
                                        }
                                        else
                                        {
                                            // Marker mismatch: vipShop is cleared so the foreign
                                            // card's block 1 text does not linger, and nothing is
                                            // written.
                                            vipShop = "";
                                            return false;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }

            // True only if the last card call returned 0. That covers a full successful write, and
            // also the case with no open handle, where rcode never left 0.
            return rcode == (Int16)0;
        }

        //储值卡更行金额
        public bool WriteCard4Money(string money)
        {
            // Overwrites only block 9 (sector 2) with money, with no marker check on block 1.
            // Returns true on success and also when IcDev is not positive, because rcode starts at
            // 0.
            int rcode = 0;
            if (IcDev > 0)
            {
                rcode = dc_beep(IcDev, 10);
                if (rcode == (short)0)
                {
                    UInt64 snr_number = 0;
                    char mode = '\0';
                    uint sec = 0;
                    rcode = dc_reset(IcDev, sec);
                    if (rcode == (short)0)
                    {
                        // A zero serial returns false; the dc_card status is not used.
                        rcode = dc_card(IcDev, mode, ref snr_number);
                        if (snr_number == 0)
                            return false;
                        if (snr_number != 0)
                        {


                            byte[] key9;
                            byte[] key99 = new byte[6] { 0x00, 0x00, 0x00, 0x00, 0x00, 0x00 };
                            key9 = key99;
                            // A failed load or authentication skips the write and the method
                            // returns false, without a message, through the final rcode test.
                            rcode = dc_load_key(IcDev, 0, 2, key9);
                            if (rcode == (Int16)0)
                            {
                                rcode = dc_authentication(IcDev, 0, 2);
                                if (rcode == (Int16)0)
                                {
                                    // The text is written exactly as given, so the amount format
                                    // is whatever the caller passes.
                                    rcode = dc_write(IcDev, 9, money);
                                    if (rcode != (Int16)0)
                                    {
                                        MessageBox.Show("剩余金额出错！");
                                        return false;
                                    }
                                }
                            }
                        }
                    }
                }
            }

            return rcode == (Int16)0;
        }

        /// <summary>
        /// Writes four properties of modal back to the blocks ReadCard takes them from: DianDaiMa
        /// to block 2, CardNums to 4, CardName to 13 and CardType to 5. There is no marker check,
        /// the method stops at the first failure, and a null modal throws when the first property
        /// is read.
        /// </summary>
        public bool WriteCard_Diama_KaHao(ShePinCardModal modal)
        {
            int rcode = 0;
            if (IcDev > 0)
            {
                rcode = dc_beep(IcDev, 10);
                if (rcode == (short)0)
                {
                    UInt64 snr_number = 0;
                    char mode = '\0';
                    uint sec = 0;
                    rcode = dc_reset(IcDev, sec);
                    if (rcode == (short)0)
                    {
                        rcode = dc_card(IcDev, mode, ref snr_number);
                        if (snr_number == 0)
                            return false;
                        if (snr_number != 0)
                        {

                            byte[] key0;
                            byte[] key00 = new byte[6] { 0x00, 0x00, 0x00, 0x00, 0x00, 0x00 };
                            key0 = key00;
                            // Sector 0 is loaded and authenticated for block 2.
                            rcode = dc_load_key(IcDev, 0, 0, key0);
                            if (rcode == (Int16)0)
                            {
                                rcode = dc_authentication(IcDev, 0, 0);
                                if (rcode == (Int16)0)
                                {
                                    rcode = dc_write(IcDev, 2, modal.DianDaiMa);
                                    if (rcode != (Int16)0)
                                    {
                                        MessageBox.Show("本店代码出错！");
                                        return false;
                                    }
                                }
                            }
                            // A failed load or authentication returns false with no message. Each
                            // later block has the same check.
                            if (rcode != (Int16)0)
                                return false;

                            byte[] key9;
                            byte[] key99 = new byte[6] { 0x00, 0x00, 0x00, 0x00, 0x00, 0x00 };
                            key9 = key99;
                            rcode = dc_load_key(IcDev, 0, 1, key9);
                            if (rcode == (Int16)0)
                            {
                                rcode = dc_authentication(IcDev, 0, 1);
                                if (rcode == (Int16)0)
                                {
                                    // Block 4 (sector 1) receives CardNums.
                                    rcode = dc_write(IcDev, 4, modal.CardNums);
                                    if (rcode != (Int16)0)
                                    {
                                        MessageBox.Show("卡号出错！");
                                        return false;
                                    }
                                }
                            }
                            if (rcode != (Int16)0)
                                return false;

                            byte[] key10;
                            byte[] key1010 = new byte[6] { 0x00, 0x00, 0x00, 0x00, 0x00, 0x00 };
                            key10 = key1010;
                            rcode = dc_load_key(IcDev, 0, 3, key10);
                            if (rcode == (Int16)0)
                            {
                                rcode = dc_authentication(IcDev, 0, 3);
                                if (rcode == (Int16)0)
                                {
                                    // Block 13 (sector 3) receives CardName.
                                    rcode = dc_write(IcDev, 13, modal.CardName);
                                    if (rcode != (Int16)0)
                                    {
                                        MessageBox.Show("卡名出错！");
                                        return false;
                                    }
                                }
                            }
                            if (rcode != (Int16)0)
                                return false;

                            byte[] key4;
                            byte[] key44 = new byte[6] { 0x00, 0x00, 0x00, 0x00, 0x00, 0x00 };
                            key4 = key44;
                            rcode = dc_load_key(IcDev, 0, 1, key4);
                            if (rcode == (Int16)0)
                            {
                                rcode = dc_authentication(IcDev, 0, 1);
                                if (rcode == (Int16)0)
                                {
                                    // Block 5 (sector 1) receives CardType. It is written last,
                                    // and a failure here shows a message and returns false.
                                    rcode = dc_write(IcDev, 5, modal.CardType);
                                    if (rcode != (Int16)0)
                                    {
                                        MessageBox.Show("出错！");
                                        return false;
                                    }
                                }
                            }
                        }
                    }
                }
            }

            // True when the last call returned 0. With no open handle, rcode is still 0 and the
            // result is true.
            return rcode == (Int16)0;
        }


        //卡密码加密
        public bool ReadPwdWriteCardPwd()
        {
            // Writes the hex string to blocks 7, 11 and 15 (sectors 1–3) using six zero bytes as
            // the key for each, and leaves sectors 0 and 4 alone. It returns false only when no
            // card is found or a write fails, and shows a message box on a write failure.
            no_card = true;
            int rcode = 0;
            // Opens its own handle in the shared field, as ReadPwdWriteCardPwd3 does. The handle
            // is closed on every path that opened it, but the field keeps the value.
            this._icdev = dc_init(100, 115200);
            if (IcDev > 0)
            {
                rcode = dc_beep(IcDev, 10);
                if (rcode == (short)0)
                {
                    UInt64 snr_number = 0;
                    char mode = '\0';
                    uint sec = 0;
                    rcode = dc_reset(IcDev, sec);
                    // Requires a successful reset, a successful dc_card and a non-zero serial
                    // before any sector is touched.
                    if ((rcode == (short)0) && (dc_card(IcDev, mode, ref snr_number) == (Int16)0) && (snr_number != 0))
                    {
                        no_card = false;
                        byte[] key;
                        byte[] key1 = new byte[6] { 0x00, 0x00, 0x00, 0x00, 0x00, 0x00 };
                        key = key1;
                        // The same key array serves all three sectors. A failed load or
                        // authentication skips that sector without failing the method.
                        if (dc_load_key(IcDev, 0, 1, key) == (Int16)0)
                        {
                            rcode = dc_authentication(IcDev, 0, 1);
                            if (rcode == (Int16)0)
                            {
                                // Block 7 is 4*1+3. A failed write shows a message, closes the
                                // handle and returns false before sectors 2 and 3 are tried.
                                if (dc_write_hex(IcDev, 7, "000000000000FF078069000000000000") != (Int16)0)
                                {
                                    MessageBox.Show("密码写入错误！");
                                    dc_exit((short)_icdev);
                                    return false;
                                }
                            }
                        }

                        // Sector 2 is written at block 11.
                        if (dc_load_key(IcDev, 0, 2, key) == (Int16)0)
                        {
                            rcode = dc_authentication(IcDev, 0, 2);
                            if (rcode == (Int16)0)
                            {
                                if (dc_write_hex(IcDev, 11, "000000000000FF078069000000000000") != (Int16)0)
                                {
                                    MessageBox.Show("密码写入错误！");
                                    dc_exit((short)_icdev);
                                    return false;
                                }
                            }
                        }

                        // Sector 3 is written at block 15, the last block this routine writes.
                        if (dc_load_key(IcDev, 0, 3, key) == (Int16)0)
                        {
                            rcode = dc_authentication(IcDev, 0, 3);
                            if (rcode == (Int16)0)
                            {
                                if (dc_write_hex(IcDev, 15, "000000000000FF078069000000000000") != (Int16)0)
                                {
                                    MessageBox.Show("密码写入错误！");
                                    dc_exit((short)_icdev);
                                    return false;
                                }
                            }
                        }
                    }
                    else
                    {
                        // No card, or a failed reset or dc_card: the handle is closed and false is
                        // returned.
                        dc_exit((short)_icdev);
                        return false;
                    }
                }

                // Reached after the three sectors or after a failed beep. The handle is closed and
                // true is returned.
                dc_exit((short)_icdev);
            }


            return true;
        }


        /// <summary>
        /// Returns the lines of key.config, DES-decrypted when the md5 app setting is "1". Returns
        /// null when the file is missing, which makes the re-key routines use their built-in keys.
        /// </summary>
        private string[] GetJieMiContent()
        {
            // A relative path, resolved against the process's current working directory rather
            // than the executable's folder.
            if (System.IO.File.Exists("key.config"))
            {
                // Encoding.Default is the machine's ANSI code page on .NET Framework, so the file
                // must be saved in that encoding for non-ASCII text to survive.
                string[] app = System.IO.File.ReadAllLines("key.config", System.Text.Encoding.Default);

                byte[] bKey = null;
                // A missing setting or any value other than "1" returns the lines unchanged.
                string md5 = System.Configuration.ConfigurationManager.AppSettings["md5"];
                if (md5 != null && md5 == "1")
                {
                    string[] lineContents = new string[app.Length];

                    int i = 0;
                    foreach (var item in app)
                    {
                        // Each line is trimmed and then decrypted. Decrypt needs the key string to
                        // be 8 ASCII characters, since it becomes both the DES key and the IV, and
                        // a line that is not valid ciphertext throws from FlushFinalBlock.
                        lineContents[i] = Decrypt(item.Trim(), "CHANGEME");
                        ++i;
                    }
                    return lineContents;
                }
                else
                {
                    // Lines are returned untrimmed on this path. Leading spaces would therefore
                    // shift the hex pairs that GetByString parses.
                    return app;
                }
            }
            else
            {
                // Null tells ReadPwdWriteCardPwd2 and ReadPwdWriteCardPwd3 to keep their six-byte
                // 0xff keys.
                return null;
            }
        }

        /// <summary>
        /// Parses hex text into bytes two characters at a time, so "A0FF" becomes {0xA0, 0xFF}. An
        /// odd trailing character is dropped, and a pair that is not hex throws FormatException.
        /// </summary>
        private byte[] GetByString(string data)
        {
            string str = data;
            // The byte count is Length / 2, so a 12-character line gives the 6-byte key that
            // dc_load_key expects, and a shorter line gives a shorter array.
            byte[] result = new byte[str.Length / 2];
            for (int i = 0; i < result.Length; i++)
            {
                string label = str.Substring(i * 2, 2).ToString();
                // Convert.ToInt32 with base 16 accepts at most two hex digits here, so the value
                // is 0–255 and Convert.ToByte never overflows.
                int rlt = Convert.ToInt32(label, 16);
                result[i] = Convert.ToByte(rlt);
            }
            return result;
        }


        //数据加密
        public string Encrypt(string pToEncrypt, string sKey)
        {
            // Uses DESCryptoServiceProvider's defaults, CBC mode with PKCS7 padding, so the output
            // length is the input byte count rounded up to the next multiple of 8.
            System.Security.Cryptography.DESCryptoServiceProvider des = new System.Security.Cryptography.DESCryptoServiceProvider();
            // The plaintext is encoded with the machine's ANSI code page, so Decrypt only gives
            // back the same text on a machine with the same Encoding.Default.
            byte[] inputByteArray = System.Text.Encoding.Default.GetBytes(pToEncrypt);

            // DES requires exactly 8 key bytes, and the IV must also be 8 bytes. Any sKey whose
            // ASCII form is not 8 bytes makes these assignments throw CryptographicException.
            des.Key = System.Text.Encoding.ASCII.GetBytes(sKey);
            des.IV = System.Text.Encoding.ASCII.GetBytes(sKey);
            System.IO.MemoryStream ms = new System.IO.MemoryStream();
            System.Security.Cryptography.CryptoStream cs = new System.Security.Cryptography.CryptoStream(ms, des.CreateEncryptor(), System.Security.Cryptography.CryptoStreamMode.Write);
            cs.Write(inputByteArray, 0, inputByteArray.Length);
            // Writes the final padded block. Without this call, the last partial block would never
            // reach the memory stream.
            cs.FlushFinalBlock();
            StringBuilder ret = new StringBuilder();
            foreach (byte b in ms.ToArray())
            {
                // Two uppercase hex characters per byte. For example, a 5-byte input pads to 8
                // bytes and gives 16 characters, and an 8-byte input gains a full padding block
                // and gives 32 characters.
                ret.AppendFormat("{0:X2}", b);
            }
            ret.ToString();
            return ret.ToString();

        }

        //数据解密
        public string Decrypt(string pToDecrypt, string sKey)
        {
            // Reverses Encrypt. It needs the same 8-character key and the same ANSI code page to
            // get back the original text.
            System.Security.Cryptography.DESCryptoServiceProvider des = new System.Security.Cryptography.DESCryptoServiceProvider();

            //Put the input string into the byte array
            byte[] inputByteArray = new byte[pToDecrypt.Length / 2];
            // Reads the hex two characters at a time. An odd trailing character is ignored, and a
            // pair that is not hex throws FormatException.
            for (int x = 0; x < pToDecrypt.Length / 2; x++)
            {
                int i = Convert.ToInt32(pToDecrypt.Substring(x * 2, 2), 16);
                inputByteArray[x] = (byte)i;

            }

            //建立加密对象的密钥和偏移量
            des.Key = System.Text.Encoding.ASCII.GetBytes(sKey);
            // The IV is the key bytes again, matching Encrypt. Without this, CBC decryption would
            // produce a wrong first block.
            des.IV = System.Text.Encoding.ASCII.GetBytes(sKey);
            System.IO.MemoryStream ms = new System.IO.MemoryStream();
            System.Security.Cryptography.CryptoStream cs = new System.Security.Cryptography.CryptoStream(ms, des.CreateDecryptor(), System.Security.Cryptography.CryptoStreamMode.Write);
            cs.Write(inputByteArray, 0, inputByteArray.Length);
            // Removes the PKCS7 padding. Ciphertext made with another key, or whose length is not
            // a multiple of 8 bytes, throws CryptographicException here.
            cs.FlushFinalBlock();
            StringBuilder ret = new StringBuilder();

            // Turns the decrypted bytes back into text with Encoding.Default, the reverse of the
            // GetBytes call in Encrypt.
            return System.Text.Encoding.Default.GetString(ms.ToArray()); ;
        }


        //自己写卡密码
        public bool ReadPwdWriteCardPwd2()
        {
            // Runs the same steps as ReadPwdWriteCardPwd3: keys from key.config for sectors 0–4,
            // or six 0xff bytes if the file is missing, and the hex string written to blocks 3, 7,
            // 11, 15 and 19.
            no_card = true;

            // Reads keys before opening the device. A file with fewer than five lines throws at
            // the indexing below, after dc_init has already run.
            string[] jmContent = GetJieMiContent();

            int rcode = 0;

            // Replaces the shared handle with a new one that this method closes before it returns.
            this._icdev = dc_init(100, 115200);
            if (IcDev > 0)
            {
                rcode = dc_beep(IcDev, 10);
                if (rcode == (short)0)
                {
                    UInt64 snr_number = 0;
                    char mode = '\0';
                    uint sec = 0;
                    rcode = dc_reset(IcDev, sec);
                    if ((rcode == (short)0) && (dc_card(IcDev, mode, ref snr_number) == (Int16)0) && (snr_number != 0))
                    {
                        no_card = false;
                        byte[] key;
                        byte[] key1 = new byte[6] { 0xff, 0xff, 0xff, 0xff, 0xff, 0xff };
                        byte[] key2 = new byte[6] { 0xff, 0xff, 0xff, 0xff, 0xff, 0xff };
                        byte[] key3 = new byte[6] { 0xff, 0xff, 0xff, 0xff, 0xff, 0xff };
                        byte[] key4 = new byte[6] { 0xff, 0xff, 0xff, 0xff, 0xff, 0xff };
                        byte[] key5 = new byte[6] { 0xff, 0xff, 0xff, 0xff, 0xff, 0xff };

                        if (jmContent != null)
                        {
                            key1 = GetByString(jmContent[0]);
                            key2 = GetByString(jmContent[1]);
                            key3 = GetByString(jmContent[2]);
                            key4 = GetByString(jmContent[3]);
                            key5 = GetByString(jmContent[4]);
                        }

                        key = key1;
                        // If the key load or authentication fails, that sector is skipped
                        // silently. Only a failed write closes the handle and returns false.
                        if (dc_load_key(IcDev, 0, 0, key) == (Int16)0 && dc_authentication(IcDev, 0, 0) == (Int16)0)
                        {
                            if (dc_write_hex(IcDev, 3, "000000000000FF078069000000000000") != (Int16)0)
                            {

                                dc_exit((short)_icdev);
                                return false;
                            }
                        }


                        key = key2;
                        if (dc_load_key(IcDev, 0, 1, key) == (Int16)0 && dc_authentication(IcDev, 0, 1) == (Int16)0)
                        {
                            if (dc_write_hex(IcDev, 7, "000000000000FF078069000000000000") != (Int16)0)
                            {
                                dc_exit((short)_icdev);
                                return false;
                            }
                        }


                        key = key3;
                        if (dc_load_key(IcDev, 0, 2, key) == (Int16)0 && dc_authentication(IcDev, 0, 2) == (Int16)0)
                        {
                            if (dc_write_hex(IcDev, 11, "000000000000FF078069000000000000") != (Int16)0)
                            {
                                dc_exit((short)_icdev);
                                return false;
                            }
                        }

                        key = key4;
                        if (dc_load_key(IcDev, 0, 3, key) == (Int16)0 && dc_authentication(IcDev, 0, 3) == (Int16)0)
                        {
                            if (dc_write_hex(IcDev, 15, "000000000000FF078069000000000000") != (Int16)0)
                            {
                                dc_exit((short)_icdev);
                                return false;
                            }
                        }

                        key = key5;
                        // The result for sector 4 goes into rcode, but the method still returns
                        // true if this load or authentication fails.
                        rcode = dc_load_key(IcDev, 0, 4, key);
                        if (rcode == (Int16)0)
                        {
                            rcode = dc_authentication(IcDev, 0, 4);
                            if (rcode == (Int16)0)
                            {
                                rcode = dc_write_hex(IcDev, 19, "000000000000FF078069000000000000");
                                if (rcode != (Int16)0)
                                {
                                    dc_exit((short)_icdev);
                                    return false;
                                }
                            }
                        }
                    }
                    else
                    {
                        dc_exit((short)_icdev);
                        return false;
                    }
                }

                // Closes the handle after the five sectors, or after a failed beep, and then
                // returns true.
                dc_exit((short)_icdev);
            }


            // True also covers a device that did not open, because the IcDev > 0 block is then
            // skipped.
            return true;
        }


        //修改卡信息
        public void EditCard()
        {
            // Writes vipCard, vipName and vipPhone to blocks 4, 5 and 6 of sector 1, with no
            // marker check and no return value. A failed write shows a message, but the method
            // carries on to the next block.
            int rcode = 0;
            if (IcDev > 0)
            {
                rcode = dc_beep(IcDev, 10);
                if (rcode == (short)0)
                {
                    UInt64 snr_number = 0;
                    char mode = '\0';
                    uint sec = 0;
                    rcode = dc_reset(IcDev, sec);
                    if (rcode == (short)0)
                    {
                        rcode = dc_card(IcDev, mode, ref snr_number);
                        // Only a non-zero serial is needed; the dc_card status is not checked.
                        if (snr_number != 0)
                        {
                            byte[] key;
                            byte[] key1 = new byte[6] { 0x00, 0x00, 0x00, 0x00, 0x00, 0x00 };
                            key = key1;
                            // Every block in this method is in sector 1, but the method still
                            // loads the key and authenticates again before each write.
                            rcode = dc_load_key(IcDev, 0, 1, key);
                            if (rcode == (Int16)0)
                            {
                                rcode = dc_authentication(IcDev, 0, 1);
                                if (rcode == (Int16)0)
                                {
                                    // Block 4 receives vipCard.
                                    rcode = dc_write(IcDev, 4, vipCard);
                                    if (rcode != (Int16)0)
                                    {
                                        // The method does not stop here, so a failure on block 4
                                        // does not stop the block 5 and block 6 writes.
                                        MessageBox.Show("卡号出错！");
                                    }
                                }
                            }

                            byte[] key4;
                            byte[] key44 = new byte[6] { 0x00, 0x00, 0x00, 0x00, 0x00, 0x00 };
                            key4 = key44;
                            rcode = dc_load_key(IcDev, 0, 1, key4);
                            if (rcode == (Int16)0)
                            {
                                rcode = dc_authentication(IcDev, 0, 1);
                                if (rcode == (Int16)0)
                                {
                                    // Block 5 receives vipName.
                                    rcode = dc_write(IcDev, 5, vipName);
                                    if (rcode != (Int16)0)
                                    {
                                        MessageBox.Show("姓名出错！");
                                    }
                                }
                            }


                            byte[] key5;
                            byte[] key55 = new byte[6] { 0x00, 0x00, 0x00, 0x00, 0x00, 0x00 };
                            key5 = key55;
                            rcode = dc_load_key(IcDev, 0, 1, key5);
                            if (rcode == (Int16)0)
                            {
                                rcode = dc_authentication(IcDev, 0, 1);
                                if (rcode == (Int16)0)
                                {
                                    // Block 6 receives vipPhone.
                                    rcode = dc_write(IcDev, 6, vipPhone);
                                    if (rcode != (Int16)0)
                                    {
                                        MessageBox.Show("电话！");
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }


        //修改卡信息
        public void XuCard()
        {
            // Writes vipLeaveMoney to block 9 (sector 2), then vipZhekou, vipCardName and
            // vipLeaveZeng to blocks 12, 13 and 14 (sector 3). There is no marker check, and a
            // failure shows a message but does not stop the later writes.
            int rcode = 0;
            if (IcDev > 0)
            {
                rcode = dc_beep(IcDev, 10);
                if (rcode == (short)0)
                {
                    UInt64 snr_number = 0;
                    char mode = '\0';
                    uint sec = 0;
                    rcode = dc_reset(IcDev, sec);
                    if (rcode == (short)0)
                    {
                        rcode = dc_card(IcDev, mode, ref snr_number);
                        if (snr_number != 0)
                        {
                            byte[] key;
                            byte[] key1 = new byte[6] { 0x00, 0x00, 0x00, 0x00, 0x00, 0x00 };
                            key = key1;
                            // Sector 2 is loaded and authenticated for block 9, the only sector 2
                            // block this method writes.
                            rcode = dc_load_key(IcDev, 0, 2, key);
                            if (rcode == (Int16)0)
                            {
                                rcode = dc_authentication(IcDev, 0, 2);
                                if (rcode == (Int16)0)
                                {
                                    // Block 9 receives vipLeaveMoney, the same block
                                    // WriteCard4Money writes.
                                    rcode = dc_write(IcDev, 9, vipLeaveMoney);
                                    if (rcode != (Int16)0)
                                    {
                                        MessageBox.Show("剩余金额出错！");
                                    }
                                }
                            }

                            byte[] key3;
                            byte[] key33 = new byte[6] { 0x00, 0x00, 0x00, 0x00, 0x00, 0x00 };
                            key3 = key33;
                            // The remaining three writes are all in sector 3, and each one loads
                            // and authenticates again.
                            rcode = dc_load_key(IcDev, 0, 3, key3);
                            if (rcode == (Int16)0)
                            {
                                rcode = dc_authentication(IcDev, 0, 3);
                                if (rcode == (Int16)0)
                                {
                                    // Block 12 receives vipZhekou.
                                    rcode = dc_write(IcDev, 12, vipZhekou);
                                    if (rcode != (Int16)0)
                                    {
                                        MessageBox.Show("折扣出错！");
                                    }
                                }
                            }

                            byte[] key4;
                            byte[] key44 = new byte[6] { 0x00, 0x00, 0x00, 0x00, 0x00, 0x00 };
                            key4 = key44;
                            rcode = dc_load_key(IcDev, 0, 3, key4);
                            if (rcode == (Int16)0)
                            {
                                rcode = dc_authentication(IcDev, 0, 3);
                                if (rcode == (Int16)0)
                                {
                                    // Block 13 receives vipCardName.
                                    rcode = dc_write(IcDev, 13, vipCardName);
                                    if (rcode != (Int16)0)
                                    {
                                        MessageBox.Show("卡名出错！");
                                    }
                                }
                            }

                            byte[] key5;
                            byte[] key55 = new byte[6] { 0x00, 0x00, 0x00, 0x00, 0x00, 0x00 };
                            key5 = key55;
                            rcode = dc_load_key(IcDev, 0, 3, key5);
                            if (rcode == (Int16)0)
                            {
                                rcode = dc_authentication(IcDev, 0, 3);
                                if (rcode == (Int16)0)
                                {
                                    // Block 14 receives vipLeaveZeng as it stands, with no numeric
                                    // check.
                                    rcode = dc_write(IcDev, 14, vipLeaveZeng);
                                    if (rcode != (Int16)0)
                                    {
                                        MessageBox.Show("赠款金额出错！");
                                    }
                                }
                            }

                        }
                    }
                }
            }
        }


        /// <summary>
        /// These properties are static, backed by the static fields below. Values read by readCard,
        /// or set by any caller, are what writeCard, EditCard and XuCard write, whichever instance
        /// they run on.
        /// </summary>
        public static string vipName { get { return name; } set { name = value; } }
        public static string vipCard { get { return card; } set { card = value; } }
        public static string vipPhone { get { return phone; } set { phone = value; } }
        public static string vipUseMoney { get { return usemoney; } set { usemoney = value; } }
        public static string vipZhekou { get { return zhekou; } set { zhekou = value; } }
        public static string vipLeaveMoney { get { return leavemoney; } set { leavemoney = value; } }
        public static string vipLeaveZeng { get { return leavezeng; } set { leavezeng = value; } }
        public static string vipCardName { get { return cardname; } set { cardname = value; } }
        public static string vipNummber { get { return nummber; } set { nummber = value; } }
        /// <summary>
        /// Holds the block 1 text. writeCard compares the card's block 1 with the marker but does
        /// not write this value back.
        /// </summary>
        public static string vipShop { get { return shop; } set { shop = value; } }

        /// <summary>
        /// Maps to block 2 (sector 0). It is read by the read routines and written by writeCard.
        /// </summary>
        public static string faka_luming { get { return luming; } set { luming = value; } }
        /// <summary>
        /// Maps to block 16 (sector 4), the only field in sector 4. readCard fills it and writeCard
        /// writes it, and it is left out of the clearing lists.
        /// </summary>
        public static string vipKazhong { get { return kazhong; } set { kazhong = value; } }
        /// <summary>
        /// The backing fields start as null until a read routine or a setter assigns them, so
        /// writeCard passes null for any field never set.
        /// </summary>
        static string name;
        static string card;
        static string phone;
        static string usemoney;
        static string leavemoney;
        static string leavezeng;
        static string nummber;
        static string shop;
        static string zhekou;
        static string cardname;
        static string kazhong;
        static string luming;
        public static TextBox TextBox;
        /// <summary>
        /// Clears only chuzhi_kalei, vipZhekou and vipCard. The other static fields keep their
        /// contents until a read routine clears them.
        /// </summary>
        public static void clear_cardinfo()
        {
            chuzhi_kalei = "";
            vipZhekou = "";
            vipCard = "";
        }

    }

}
