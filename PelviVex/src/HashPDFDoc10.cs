/*
 * Computes a fingerprint for a PDF with iTextSharp and returns one message digest over every page
 * plus an extra image byte array. For each page a per-page hash is built and written as a text
 * line into a buffer, and the buffer then enters the digest ahead of the image. A page hash covers
 * the raw content stream bytes, then each annotation except seal and signature ones, then the
 * values inside the page resources. HashObject serializes those as PDF-like text, with spacing
 * decided by lookup tables, and the page digest is encoded with a custom base64 alphabet. The same
 * digest object passes through every method, so the order of Update and Digest calls defines the
 * result.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;


using System.Data;
using iTextSharp.text.pdf;
using System.IO;


namespace PelviVex
{
    public class HashPDFDoc10
    {
        /// <summary>
        /// 获取文件摘要值
        /// </summary>
        /// <param name="reader"></param>
        /// <param name="image"></param>
        /// <param name="messageDigest"></param>
        /// <returns></returns>
        public static byte[] GetHashByte(PdfReader reader, byte[] image, PRINERAMessageDigest messageDigest)
        {
            // The page text is buffered in memory so all of it enters the digest in one Update,
            // ahead of the image bytes.
            MemoryStream outs = new MemoryStream();
            // iTextSharp numbers pages from 1, hence the inclusive upper bound.
            for (int i = 1; i <= reader.NumberOfPages; i++)
            {
                // A page-level ID string, when present, is written raw before that page's hash
                // line.
                PdfString id = reader.GetPageN(i).GetAsString(PdfName.ID);
                if (id != null)
                {
                    byte[] bytes = id.GetBytes();
                    outs.Write(bytes, 0, bytes.Length);
                }
                // This call feeds the page through the same digest object and calls Digest on it,
                // all before this method's own Update calls below.
                string base64Page = HashPageByIndex(i, reader, messageDigest);
                // Each page contributes "$", its encoded hash and a CRLF. GBK yields plain single
                // bytes for these ASCII characters.
                byte[] page = Encoding.GetEncoding(CHARSET).GetBytes("$" + base64Page + "\r\n");
                outs.Write(page, 0, page.Length);
            }
            messageDigest.Update(outs.ToArray());
            // The image bytes enter after all page data, so the result depends on both.
            messageDigest.Update(image);
            return messageDigest.Digest();
        }

        // 字符编码
        private static readonly string CHARSET = "GBK";
        // BASE64地址表
        private static readonly string BASE64_TABLE = "gx74KW1roM9qwzPFVOBLSlYaeyncdNbI=JfUCQRHtj2+Z05vshXi3GAEuT/m8Dpk6";
        // 是否在第一个节点前加空格
        private static readonly bool[] firstSpaces = new bool[] { false, true, false };

        // 节点类型
        private static readonly int[] objType = new int[] { 0, 0, 1, 3, 4, 6, 7, 8, 5, 0, 9 };

        // 是否需要在左侧添空格
        private static readonly bool[,] prnLSpaces = {
            { true, true, true, true, true, true, true, true, true, true },
            { true, true, true, false, false, true, true, true, true, true },
            { true, true, true, false, false, true, false, false, false, true }
        };

        // 是否需要在有侧添空格
        private static readonly bool[,] prnRSpaces = {
            { true, true, true, true, true, true, true, true, true, true },
            { true, true, true, true, true, true, true, true, true, true },
            { true, true, true, false, true, true, false, false, false, true }
        };

        private static string HashPageByIndex(int index, PdfReader reader, PRINERAMessageDigest messageDigest)
        {
            // SafeFile is the reader's own file source. It is reopened here because raw stream
            // bytes are read from the file, and closed in finally with any close error ignored.
            RandomAccessFileOrArray file = reader.SafeFile;
            PdfDictionary pg = reader.GetPageNRelease(index);


            try
            {
                file.ReOpen();
                // Contents may be one stream or an array of streams. Raw bytes are taken without
                // decoding filters, and array items that are not streams are skipped.
                PdfObject contents = PdfReader.GetPdfObjectRelease(pg.Get(PdfName.CONTENTS));
                if (contents != null)
                {
                    if (contents.IsStream())
                    {
                        messageDigest.Update(PdfReader.GetStreamBytesRaw((PRStream)contents, file));
                    }
                    else if (contents.IsArray())
                    {
                        PdfArray _array = (PdfArray)contents;
                        for (int i = 0; i < _array.Size; ++i)
                        {
                            PdfObject _obj = PdfReader.GetPdfObjectRelease(_array[i]);
                            if (_obj != null && _obj.IsStream())
                            {
                                messageDigest.Update(PdfReader.GetStreamBytesRaw((PRStream)_obj, file));
                            }
                        }
                    }
                }
            }
            finally
            {
                try
                {
                    file.Close();
                }
                catch
                {
                }
            }

            // 处理注释
            PdfArray annots = pg.GetAsArray(PdfName.ANNOTS);
            if (annots != null)
            {
                // Annotations are visited from last to first, which fixes their order in the
                // digest.
                for (int i = annots.Size - 1; i >= 0; i--)
                {
                    PdfDictionary annot = annots.GetAsDict(i);
                    if (annot == null)
                        // not a dictionary (strange)
                        continue;
                    // An annotation with either seal subtype, or with field type Sig, adds
                    // nothing, so adding a seal or signature leaves the page hash unchanged.
                    PdfName type = annot.GetAsName(PdfName.SUBTYPE);
                    PdfName FT = annot.GetAsName(PdfName.FT);
                    // Skip seal and signature annotations
                    if (new PdfName("PRINERA:AddSeal").Equals(type) || 
                        new PdfName("GoldGrid:AddSeal").Equals(type) ||
                        new PdfName("Sig").Equals(FT))
                    {
                        
                    }
                    else
                    {
                        // Version 2 selects the third row of the spacing tables. With outRef
                        // false, indirect references add nothing.
                        HashObject(annot, 2, false, reader, messageDigest);
                    }
                }
            }

            // 处理资源文件
            PdfDictionary resources = pg.GetAsDict(PdfName.RESOURCES);
            if (resources != null)
            {
                // Only values are hashed: resource category keys are not written, and entries that
                // are neither arrays nor dictionaries add nothing.
                foreach (KeyValuePair<PdfName, PdfObject> entry in resources)
                {
                    PdfObject value = PdfReader.GetPdfObjectRelease(entry.Value);
                    if (value.IsArray())
                    {
                        PdfArray array = (PdfArray)value;
                        for (int i = 0; i < array.Size; i++)
                        {
                            HashObject(PdfReader.GetPdfObjectRelease(array[i]), 2, false, reader, messageDigest);
                        }
                    }
                    else if (value.IsDictionary())
                    {
                        foreach (KeyValuePair<PdfName, PdfObject> e in (PdfDictionary)value)
                        {
                            // The inner keys are left out too; only each resolved value is
                            // serialized.
                            HashObject(PdfReader.GetPdfObjectRelease(e.Value), 2, false, reader, messageDigest);
                        }
                    }
                }
            }

            // The page digest is encoded with the alphabet in BASE64_TABLE instead of the standard
            // one.
            PRINERABase64 b64_coder = new PRINERABase64();
            b64_coder.SetBase64Table(BASE64_TABLE);
            return b64_coder.Encode(messageDigest.Digest());
        }

        /// <summary>
        /// Writes obj into the digest as text close to PDF syntax, recursing into arrays,
        /// dictionaries and stream dictionaries. The absolute value of fver must be 0, 1 or 2 to
        /// index firstSpaces and the rows of the spacing tables. Every nested item's Type must also
        /// be below 11 to index objType, which maps it to a table column.
        /// </summary>
        public static void HashObject(PdfObject obj, int fver, bool outRef, PdfReader reader, PRINERAMessageDigest messageDigest)
        {
            int ver = Math.Abs(fver);
            // first tracks whether the next array item may take a leading space. It starts from
            // the version's flag, which is false for versions 0 and 2.
            bool first = firstSpaces[ver];

            switch (obj.Type)
            {
                case PdfObject.BOOLEAN:
                    PdfBoolean b = (PdfBoolean)obj;
                    string boolstr = b.BooleanValue ? "true" : "false";
                    messageDigest.Update(
                        Encoding.GetEncoding(CHARSET).GetBytes(boolstr)
                    );
                    break;
                case PdfObject.NUMBER:
                    PdfNumber n = (PdfNumber)obj;
                    // A number tied to an indirect reference writes nothing.
                    if (n.IndRef != null)
                        break;

                    string strOutput = n.ToString();
                    int dot = strOutput.IndexOf('.');
                    // A number text without a point is written from IntValue, for example "3".
                    if (dot == -1)
                    {
                        strOutput = Convert.ToString(n.IntValue);
                    }
                    else
                    {
                        // strip trailing zeros, keeping one digit after the point
                        dot++;
                        // Trace: in "1.500" the point is at index 1, so dot becomes 2, and no
                        // nonzero digit lies after index 2, giving "1.5". "2.000" gives "2.0",
                        // while "0.125" stops at index 4 and stays "0.125".
                        for (int i = strOutput.Length - 1; i > dot; i--)
                        {
                            if (strOutput[i] != '0')
                            {
                                dot = i;
                                break;
                            }
                        }
                        strOutput = strOutput.Substring(0, dot + 1);
                    }

                    messageDigest.Update(Encoding.GetEncoding(CHARSET).GetBytes(strOutput));

                    break;
                case PdfObject.STRING:
                    PdfString s = (PdfString)obj;
                    byte[] _btstr = s.GetBytes();
                    // Hex strings are written as uppercase hex between angle brackets; an empty
                    // one gives "<>".
                    if (s.IsHexWriting())
                    {
                        string str = "<";
                        if (_btstr.Length > 0)
                            str += Encoding.Default.GetString(Org.BouncyCastle.Utilities.Encoders.Hex.Encode(_btstr)).ToUpper();
                        str += ">";
                        messageDigest.Update(Encoding.UTF8.GetBytes(str));
                    }
                    else
                    {
                        string str = s.ToString();
                        messageDigest.Update(new byte[] { (byte)'(' });
                        // Literal strings go between parentheses. Newline, return, tab, backspace,
                        // form feed and both parentheses are escaped with a backslash.
                        for (int i = 0; i < str.Length; i++)
                        {
                            char c = char.Parse(str.Substring(i, 1));// str[i];
                            switch (c)
                            {
                                case '\n':
                                    messageDigest.Update(new byte[] { (byte)'\\', (byte)'n' });
                                    break;
                                case '\r':
                                    messageDigest.Update(new byte[] { (byte)'\\', (byte)'r' });
                                    break;
                                case '\t':
                                    messageDigest.Update(new byte[] { (byte)'\\', (byte)'t' });
                                    break;
                                case '\b':
                                    messageDigest.Update(new byte[] { (byte)'\\', (byte)'b' });
                                    break;
                                case '\f':
                                    messageDigest.Update(new byte[] { (byte)'\\', (byte)'f' }); 
                                    break;
                                case '(':
                                    messageDigest.Update(new byte[] { (byte)'\\', (byte)'(' }); 
                                    break;
                                case ')':
                                    messageDigest.Update(new byte[] { (byte)'\\', (byte)')' });
                                    break;
                                // A backslash is written doubled: the escape byte and then the
                                // character itself.
                                case '\\':
                                    messageDigest.Update(new byte[] { (byte)'\\' });
                                    messageDigest.Update(Encoding.UTF8.GetBytes(new string(c, 1)));
                                     break;
                                default:
                                    // Every other character is written as one ISO-8859-1 byte.
                                    messageDigest.Update(Encoding.GetEncoding("ISO-8859-1").GetBytes(new string(c, 1)));
                                    break;
                            }
                        }
                        messageDigest.Update(new byte[] { (byte)')' });
                    }
                    break;
                case PdfObject.NAME:
                    PdfName name = (PdfName)obj;
                    string value = Convert.ToString(name);
                    int hex;
                    // Each pass consumes '#' and the two hex digits after it. Trace: "A#42#20C"
                    // writes "A", then byte 0x42 decoded from "42", then the literal "#20", then
                    // "C". "#2F" in either case is kept literally as "#2F".
                    while ((hex = value.IndexOf('#')) != -1)
                    {
                        string before = value.Substring(0, hex);
                        messageDigest.Update(Encoding.GetEncoding("ISO-8859-1").GetBytes(before));
                        string code = value.Substring(hex + 1, 2);
                        if (code.ToUpper().Equals("2F"))
                        {
                            messageDigest.Update(new byte[] { (byte)'#', (byte)'2', (byte)'F' });
                        }
                        else if (code.Equals("20"))
                        {
                            messageDigest.Update(new byte[] { (byte)'#', (byte)'2', (byte)'0' });
                        }
                        else
                        {
                            messageDigest.Update(Org.BouncyCastle.Utilities.Encoders.Hex.Decode(code));
                        }
                        value = value.Substring(hex + 3);
                    }
                    messageDigest.Update(Encoding.GetEncoding("ISO-8859-1").GetBytes(value));
                    break;
                case PdfObject.ARRAY:
                    messageDigest.Update(
                        Encoding.GetEncoding(CHARSET).GetBytes("["));
                    PdfArray arr = (PdfArray)obj;
                    foreach (PdfObject item in arr)
                    {
                        // A space precedes an item only when the previous item allowed a right
                        // space (for the first item, the version's starting flag) and the current
                        // item's type allows a left space.
                        if (prnLSpaces[ver, objType[item.Type]] && first)
                        {
                            messageDigest.Update(Encoding.GetEncoding(CHARSET).GetBytes(" "));
                        }
                        first = prnRSpaces[ver, objType[item.Type]];
                        HashObject(item, fver, outRef, reader, messageDigest);
                    }
                    messageDigest.Update(
                        Encoding.GetEncoding(CHARSET).GetBytes("]"));
                    break;
                case PdfObject.DICTIONARY:
                    messageDigest.Update(
                            Encoding.GetEncoding(CHARSET).GetBytes("<<"));
                    PdfDictionary dict = ((PdfDictionary)obj);
                    foreach (KeyValuePair<PdfName, PdfObject> entry in dict)
                    {
                        PdfName key = entry.Key;
                        // Keys are names, so they go through the NAME case.
                        HashObject(key, fver, outRef, reader, messageDigest);
                        PdfObject e = entry.Value;

                        // The space between key and value depends only on the value's type, not on
                        // first.
                        if (prnLSpaces[ver, objType[e.Type]])
                        {
                            messageDigest.Update(new byte[] { (byte)'\x20' });
                        }

                        HashObject(e, fver, outRef, reader, messageDigest);
                        // Only version 0 ends entries with CRLF. Since firstSpaces[0] is false,
                        // the first entry gets none and every later entry does.
                        if (first && ver == 0)
                        {
                            messageDigest.Update(
                                Encoding.GetEncoding(CHARSET).GetBytes("\r\n"));
                        }
                        first = true;
                    }
                    messageDigest.Update(
                            Encoding.GetEncoding(CHARSET).GetBytes(">>"));
                    break;
                case PdfObject.STREAM:
                    PdfStream stream = (PdfStream)obj;
                    // Copying into a plain dictionary sends the recursive call to the DICTIONARY
                    // case instead of back here.
                    PdfDictionary sd = new PdfDictionary();
                    sd.Merge((PdfDictionary)stream);
                    HashObject(sd, fver, outRef, reader, messageDigest);
                    messageDigest.Update(
                            Encoding.GetEncoding(CHARSET).GetBytes("stream\r\n"));
                    RandomAccessFileOrArray raf = reader.SafeFile;
                    byte[] streamBytes = null;
                    try
                    {
                        raf.ReOpen();
                        // The cast needs a stream that came from this reader; the bytes are taken
                        // raw, with their filters still applied.
                        streamBytes = PdfReader.GetStreamBytesRaw((PRStream)stream, raf);
                    }
                    finally
                    {
                        try
                        {
                            raf.Close();
                        }
                        catch { }
                    }
                    messageDigest.Update(streamBytes);
                    messageDigest.Update(
                            Encoding.GetEncoding(CHARSET).GetBytes("\r\nendstream"));
                    break;
                case PdfObject.NULL:
                    messageDigest.Update(
                            Encoding.GetEncoding(CHARSET).GetBytes("null"));
                    break;
                case PdfObject.INDIRECT:
                    PdfIndirectReference io = (PdfIndirectReference)obj;
                    // Every call in this file passes false, so references add nothing here.
                    if (outRef)
                    {
                        messageDigest.Update(
                                Encoding.GetEncoding(CHARSET).GetBytes(io.ToString()));
                    }
                    break;
            }
        }
    }
}
