/*
 * Signs an OFD file using a seal exported from a key that the PIN unlocks. The exported seal data
 * becomes an SESeal, which together with the same PIN forms the signature container handed to an
 * OFDSigner. The signer reads the source through an OFDReader, writes to the target path, and gets
 * two stamp positions before ExeSign runs.
 */
using BouncyCastle.PRINERA.GM.SES.V1;
using BouncyCastle.PRINERA.Reader;
using BouncyCastle.PRINERA.Sign;
using BouncyCastle.PRINERA.Sign.SignContainer;
using BouncyCastle.PRINERA.Sign.Stamppos;
using BouncyCastle.PRINERA.Sign.UKey;
using System;

namespace OFDSignature
{
    public static class OFDHelper
    {
        public static bool SignOFD(string ofdFile, string targetFile, string UkeyPin)
        {
            OFDReader model = new OFDReader(ofdFile);
            DateTime now = DateTime.Now;
            uint sealId = 0u;
            // sealId is passed by ref so the export call can fill it in.
            SESeal seal = SESeal.GetInstance(HTUKeyBuisiness.ExportSignetFile(UkeyPin, ref sealId));
            IExtendSignatureContainer signatureContainer = new HTKeySignContainer(UkeyPin, seal);
            OFDSigner OFD_Signer = new OFDSigner(model, targetFile)
            {
                SignMode = SignMode.normal,
                SignContainer = signatureContainer
            };
            // 签署单位公章，位置：（100，100）
            OFD_Signer.StampAppearances.AddLast(new NormalStampPos(1, 100, 100, 40, 40));//普通签章
            // 签署个人印章，位置：（0，0）
            OFD_Signer.StampAppearances.AddLast(new NormalStampPos(1, 0, 0, 40, 40));

            OFD_Signer.ExeSign();

            // The reader is closed only after signing, since the signer reads from it; the method
            // returns true whenever ExeSign returns without throwing.
            model.Close();
            return true;
        }
    }
}
