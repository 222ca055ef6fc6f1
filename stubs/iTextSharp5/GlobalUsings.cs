// 代替 iText 5：改了名字的类型按 iText 5 的名称提供（使用方工程通过 iTextSharp5.props 编入本文件）
global using PRStream = iTextSharp.text.pdf.PrStream;
global using PRIndirectReference = iTextSharp.text.pdf.PrIndirectReference;
global using AcroFields = iTextSharp.text.pdf.AcroFieldsV5;
global using MakeSignature = iTextSharp.text.pdf.security.MakeSignatureV5;
