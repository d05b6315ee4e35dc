/*
 * Groups three helpers. ImageOpreate makes small preview images: from videos through an ffmpeg.exe
 * next to the application, or from JPEG files by GDI+ scaling. EncrypDecryp turns strings into
 * Base64 DES ciphertext and back. XmlHandle keeps a list of device entries in DvInfos.xml in the
 * base directory, creates that file with an empty root on first use, and loads it into DvList.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Drawing;
using System.Diagnostics;
using System.IO;
using System.Threading;
using System.Drawing.Drawing2D;
using System.Security.Cryptography;
using System.Reflection;
using System.Management;
using System.Xml;
using System.Windows.Forms;

namespace QUAMEMEX.Framework.Public.Other
{
    public class ImageOpreate
    {
        /// <summary>
        /// Matching is exact and case-sensitive, so lower-case ".mov" or ".jpg", ".WAV" and any
        /// other extension do nothing; the string CatchImg returns is dropped.
        /// </summary>
        public static void CreateIamge(string type, string original, string Destinational)
        {
            switch (type)
            {
                case ".MOV":
                    CatchImg(original, Destinational);
                    break;
                case ".MP4":
                    CatchImg(original, Destinational);
                    break;
                case ".JPG":
                    MakeThumbnail(original, Destinational);
                    break;
                case ".WAV":
                    break;
            }
        }


        private static string CatchImg(string vFileName, string rFileName)
        {
            // If ffmpeg.exe is missing from the base directory or the input video does not exist,
            // nothing runs and an empty string comes back.
            string localExe = AppDomain.CurrentDomain.BaseDirectory + "ffmpeg.exe";
            if (!File.Exists(localExe) || !File.Exists(vFileName)) return "";
            string imageName = Path.ChangeExtension(vFileName, ".jpg");
            string imageSize = "120x90";
            ProcessStartInfo start = new ProcessStartInfo(localExe);
            start.WindowStyle = ProcessWindowStyle.Hidden;
            // The arguments read: -i "input" -y -f image2 -t 0.001 -s 120x90 "output". -y
            // overwrites an existing output, and the tiny duration limits output to about one
            // frame, sized 120x90 whatever the video's aspect ratio.
            start.Arguments = ' ' + "-i" + ' ' + "\"" + vFileName + "\"" + ' ' + "-y -f image2 -t 0.001 -s" + ' ' + imageSize + ' ' + "\"" + rFileName + "\"";
            try
            {
                // WaitForExit blocks the caller until ffmpeg ends; a failure to start the process
                // is caught and reported as an empty string.
                using (Process process = Process.Start(start))
                {
                    process.WaitForExit();
                }
            }
            catch
            {
                return "";
            }
            // Success is judged only by whether a file exists at rFileName afterwards.
            if (File.Exists(rFileName))
            {
                return imageName;
            }
            else
            {
                return "";
            }
        }

        private static void MakeThumbnail(string originalImagePath, string thumbnailPath)
        {
            // Image.FromFile keeps the source file locked until the finally block disposes the
            // image.
            Image originalImage = Image.FromFile(originalImagePath);
            int towidth = 120;
            int toheight = 90;
            // cut is fixed to "W", so only the width-driven branch below runs: the width is 120
            // and the height is scaled by the same ratio.
            string cut = "W";

            int x = 0;
            int y = 0;
            int ow = originalImage.Width;
            int oh = originalImage.Height;

            //缩略图宽、高计算
            double tow = towidth;
            double toh = toheight;
            switch (cut)
            {
                case "HW"://指定高宽缩放（可能变形）
                    break;
                case "W"://指定宽，高按比例
                    // Integer product and division, truncated before conversion: 640x480 gives
                    // 480*120/640 = 90 and 1000x333 gives 39960/1000 = 39. A source more than 120
                    // times wider than it is high gives 0, for which the Bitmap constructor
                    // throws; a zero width throws DivideByZeroException.
                    toh = Convert.ToDouble(originalImage.Height * towidth / originalImage.Width);
                    break;
                case "H"://指定高，宽按比例
                    tow = Convert.ToDouble(originalImage.Width * toheight / originalImage.Height);
                    break;
                case "Cut"://指定高宽裁减（不变形）				
                    // Crops the centre to the target aspect. For a 400x200 source and a 120x90
                    // target, 2.0 > 1.33, so ow = 200*120/90 = 266 and x = (400-266)/2 = 67,
                    // keeping the full height.
                    if ((double)originalImage.Width / (double)originalImage.Height > tow / toh)
                    {
                        oh = originalImage.Height;
                        ow = originalImage.Height * (int)tow / (int)toh;
                        y = 0;
                        x = (originalImage.Width - ow) / 2;
                    }
                    else
                    {
                        ow = originalImage.Width;
                        oh = originalImage.Width * (int)toh / (int)tow;
                        x = 0;
                        y = (originalImage.Height - oh) / 2;
                    }
                    break;
                default:
                    break;
            }

            // The source rectangle is scaled into a bitmap of the computed size; with cut set to
            // "W" that rectangle is the whole original.
            Image bitmap = new Bitmap((int)tow, (int)toh);
            Graphics g = Graphics.FromImage(bitmap);


            g.InterpolationMode = InterpolationMode.High;
            g.SmoothingMode = SmoothingMode.HighQuality;
            g.Clear(Color.Transparent);

            g.DrawImage(originalImage, new Rectangle(0, 0, (int)tow, (int)toh),
            new Rectangle(x, y, ow, oh),
            GraphicsUnit.Pixel);
            // The finally block releases the source image, the bitmap and the Graphics whether or
            // not saving fails, and FileMode.Create overwrites any existing thumbnail.
            try
            {
                using (FileStream stream = new FileStream(thumbnailPath, FileMode.Create))
                {
                    bitmap.Save(stream, System.Drawing.Imaging.ImageFormat.Jpeg);
                }
            }
            catch (System.Exception e)
            {
                throw e;
            }
            finally
            {
                originalImage.Dispose();
                bitmap.Dispose();
                g.Dispose();
            }
        }
    }

    public static class EncrypDecryp
    {
        /// <summary>
        /// Encoded as ASCII, this must give exactly 8 bytes, the DES key size. The same bytes serve
        /// as both key and IV in both methods, so Decrypt only reverses Encrypt while this field
        /// stays the same.
        /// </summary>
        private static string encryptKey = "ChangeMe";
        /// <summary>
        /// 加密
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public static string Encrypt(string str)
        {
            DESCryptoServiceProvider cryptoProvider = new DESCryptoServiceProvider();
            byte[] key = System.Text.Encoding.ASCII.GetBytes(encryptKey);
            // Text is taken as UTF-16 and padded to 8-byte blocks; for example, "ab" gives 4
            // bytes, one padded block of 8, and 12 Base64 characters.
            byte[] data = System.Text.Encoding.Unicode.GetBytes(str);
            MemoryStream ms = new MemoryStream();
            CryptoStream cs = new CryptoStream(ms, cryptoProvider.CreateEncryptor(key, key), CryptoStreamMode.Write);
            cs.Write(data, 0, data.Length);
            // FlushFinalBlock pads and writes the last block; reading ms before this call would
            // miss that block.
            cs.FlushFinalBlock();
            return Convert.ToBase64String(ms.ToArray());
        }

        /// <summary>
        /// 解密
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public static string Decrypt(string str)
        {
            DESCryptoServiceProvider cryptoProvider = new DESCryptoServiceProvider();
            byte[] key = System.Text.Encoding.ASCII.GetBytes(encryptKey);
            // Input must be Base64 produced by Encrypt with the same key: bad Base64 raises
            // FormatException, and a wrong key or damaged data usually raises
            // CryptographicException at the final block.
            byte[] data = Convert.FromBase64String(str);
            MemoryStream ms = new MemoryStream();
            CryptoStream cs = new CryptoStream(ms, cryptoProvider.CreateDecryptor(key, key), CryptoStreamMode.Write);
            cs.Write(data, 0, data.Length);
            cs.FlushFinalBlock();
            return System.Text.Encoding.Unicode.GetString(ms.ToArray());
        }
    }

    public class XmlHandle
    {
        private XmlDataDocument xmlDoc;     //xml处理类
        private DvInfoXmlList dvList;       //实体类集合 
        private string fileName;

        public DvInfoXmlList DvList
        {
            get { return dvList; }
            set { dvList = value; }
        }

        /// <summary>
        /// Order matters here. On first run SaveDvInfos gives the empty file a declaration and an
        /// empty DvInfos root before Load runs, because loading an empty file fails to parse.
        /// dvList is still null at that point, so createElementDvInfos adds no entries.
        /// </summary>
        public XmlHandle()
        {
            xmlDoc = new XmlDataDocument();
            fileName = AppDomain.CurrentDomain.BaseDirectory + "\\DvInfos.xml";
            if (!File.Exists(fileName))
            {
                File.Create(fileName).Close();
                SaveDvInfos();
            }
            xmlDoc.Load(fileName);
            dvList = new DvInfoXmlList();
            LoadDvInfos();
        }

        //从Xml文档中读取数据
        public void LoadDvInfos()
        {
            // Each DvInfo under each DvInfos element needs all seven child elements; if one is
            // missing, SelectSingleNode returns null and reading InnerText throws.
            XmlNodeList rootList = xmlDoc.GetElementsByTagName("DvInfos");
            for (int j = 0; j < rootList.Count; j++)
            {
                XmlNodeList dvInfoList = rootList.Item(j).SelectNodes("DvInfo");
                for (int i = 0; i < dvInfoList.Count; i++)
                {
                    DvInfoXml dv = new DvInfoXml();
                    dv.Id = dvInfoList.Item(i).SelectSingleNode("ID").InnerText;
                    dv.Pwd = dvInfoList.Item(i).SelectSingleNode("Pwd").InnerText;
                    dv.Rootpwd = dvInfoList.Item(i).SelectSingleNode("Rootpwd").InnerText;
                    dv.UserNO = dvInfoList.Item(i).SelectSingleNode("UserNO").InnerText;
                    dv.User = dvInfoList.Item(i).SelectSingleNode("User").InnerText;
                    dv.UnitNO = dvInfoList.Item(i).SelectSingleNode("UnitNO").InnerText;
                    dv.Unit = dvInfoList.Item(i).SelectSingleNode("Unit").InnerText;
                    // Entries are appended without clearing the list first, so calling LoadDvInfos
                    // again adds the same entries a second time.
                    dvList.Add(dv);
                }
            }
        }

        public void SaveDvInfos()
        {
            // A fresh document is built on every save, so the file then holds exactly the current
            // dvList, replacing its old content.
            XmlDocument xmldoc = new XmlDocument();
            XmlDeclaration xmldecl = xmldoc.CreateXmlDeclaration("1.0", "utf-8", null);
            xmldoc.AppendChild(xmldecl);
            XmlElement xmlelem = xmldoc.CreateElement("", "DvInfos", "");
            xmldoc.AppendChild(xmlelem);
            createElementDvInfos(xmldoc, xmlelem, this.dvList);
            xmldoc.Save(fileName);
        }
        //生成Xml
        public void createElementDvInfos(XmlDocument xmldoc, XmlElement xmlElement, DvInfoXmlList dvInfoXmlList)
        {
            if (dvInfoXmlList == null)
            {
                return;
            }
            // Entries go under the DvInfos root that SaveDvInfos has already appended; null fields
            // are written as empty text.
            XmlNode xn = xmldoc.SelectSingleNode("DvInfos");
            foreach (DvInfoXml dvInfoXml in dvInfoXmlList)
            {
                XmlElement xelm = xmldoc.CreateElement("DvInfo");
                XmlElement element = xmldoc.CreateElement("ID");
                element.InnerText = dvInfoXml.Id == null ? "" : dvInfoXml.Id;
                xelm.AppendChild(element);
                XmlElement element0 = xmldoc.CreateElement("Pwd");
                element0.InnerText = dvInfoXml.Pwd == null ? "" : dvInfoXml.Pwd;
                xelm.AppendChild(element0);
                XmlElement element1 = xmldoc.CreateElement("Rootpwd");
                element1.InnerText = dvInfoXml.Rootpwd == null ? "" : dvInfoXml.Rootpwd;
                xelm.AppendChild(element1);
                XmlElement element2 = xmldoc.CreateElement("UserNO");
                element2.InnerText = dvInfoXml.UserNO == null ? "" : dvInfoXml.UserNO;
                xelm.AppendChild(element2);
                XmlElement element3 = xmldoc.CreateElement("User");
                element3.InnerText = dvInfoXml.User == null ? "" : dvInfoXml.User;
                xelm.AppendChild(element3);
                XmlElement element4 = xmldoc.CreateElement("UnitNO");
                element4.InnerText = dvInfoXml.UnitNO == null ? "" : dvInfoXml.UnitNO;
                xelm.AppendChild(element4);
                XmlElement element5 = xmldoc.CreateElement("Unit");
                element5.InnerText = dvInfoXml.Unit == null ? "" : dvInfoXml.Unit;
                xelm.AppendChild(element5);

                xn.AppendChild(xelm);
            }
        }
    }
}
