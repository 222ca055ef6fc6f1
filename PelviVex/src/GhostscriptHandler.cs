/*
 * Drives Ghostscript to render document pages as image files, either in-process through its native
 * API or by starting the console executable. Convert builds an argument list from its parameters
 * and the instance's option fields through GetGeneratedArgs. It turns each argument into a pinned
 * null-terminated byte array and hands the pointer array to a new Ghostscript instance, which is
 * exited and deleted in the same call. The private wrappers pick the 32- or 64-bit DLL entry point
 * for the current process, so the rest of the class calls one name. Option properties must be set
 * before Convert, and Convert itself overwrites the format and resolution fields. PDFToImg instead
 * starts gswin32.exe as a separate process with a fixed argument string.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Collections;

using System.Runtime.InteropServices;

namespace PelviVex
{
    // copy ghostscript bin to startup path
    // ghostscript bin: https://www.ghostscript.com/GS-Windows.html
	public class GhostscriptHandler
	{
		//--------------------
		//--  PRIVATE ZONE  --
		//--------------------
		private string _sDeviceFormat;
		/// <summary>
		/// Width and Height feed the -g size option only when both are positive.
		/// </summary>
		private int 	_iWidth;
		private int 	_iHeight;
		/// <summary>
		/// ResolutionX and ResolutionY are overwritten by every Convert call with its width and
		/// height arguments before the -r option is built.
		/// </summary>
		private int 	_iResolutionX;
		private int 	_iResolutionY;
		/// <summary>
		/// Emitted as -dJPEGQ only when the format is "jpg" and the value lies between 1 and 100.
		/// </summary>
		private int 	_iJPEGQuality;
		private bool 	_bFitPage;
		/// <summary>
		/// Passed as the caller handle whenever a Ghostscript instance is created; the
		/// parameterless constructor leaves it IntPtr.Zero.
		/// </summary>
		private IntPtr 	_objHandle;


        // 所有引入的方法，以“32" 结尾的为x86，以“64”结尾的为64位

        [DllImport ("gsdll32.dll", EntryPoint = "gsapi_new_instance")]
		private static extern int gsapi_new_instance32(out IntPtr pinstance, IntPtr caller_handle);
        /// <summary>
        /// Each 32/64 pair binds the same exported name from a different DLL. Only the DLL matching
        /// the process bitness gets loaded, because the wrappers below call just one of each pair
        /// and P/Invoke resolves a library on its first call.
        /// </summary>
        [DllImport("gsdll64.dll", EntryPoint = "gsapi_new_instance")]
        private static extern int gsapi_new_instance64(out IntPtr pinstance, IntPtr caller_handle);


        [DllImport ("gsdll32.dll", EntryPoint = "gsapi_init_with_args")]
		private static extern int gsapi_init_with_args32(IntPtr instance, int argc, IntPtr argv);
        [DllImport("gsdll64.dll", EntryPoint = "gsapi_init_with_args")]
        private static extern int gsapi_init_with_args64(IntPtr instance, int argc, IntPtr argv);


        [DllImport ("gsdll32.dll", EntryPoint = "gsapi_exit")]
		private static extern int gsapi_exit32(IntPtr instance);
        [DllImport("gsdll64.dll", EntryPoint = "gsapi_exit")]
        private static extern int gsapi_exit64(IntPtr instance);


        [DllImport ("gsdll32.dll", EntryPoint = "gsapi_delete_instance")]
		private static extern void gsapi_delete_instance32(IntPtr instance);
        [DllImport("gsdll64.dll", EntryPoint = "gsapi_delete_instance")]
        private static extern void gsapi_delete_instance64(IntPtr instance);

        // 上面引入的方法分别调用一下方法，按程序是64位还是32位的来进行调用正确的方法
        private static int gsapi_new_instance(out IntPtr pinstance, IntPtr caller_handle)
        {
            // Is64BitProcess reflects the running process, not the OS, so a 32-bit process on
            // 64-bit Windows still uses gsdll32.dll.
            if (Environment.Is64BitProcess)
            {
                return gsapi_new_instance64(out pinstance, caller_handle);
            }
            else
            {
                return gsapi_new_instance32(out pinstance, caller_handle);   
            }
        }

        private static int gsapi_init_with_args(IntPtr instance, int argc, IntPtr argv)
        {
            if (Environment.Is64BitProcess)
            {
                return gsapi_init_with_args64(instance, argc, argv);
            }
            else
            {
                return gsapi_init_with_args32(instance, argc, argv);
            }
        }

        private static int gsapi_exit(IntPtr instance)
        {
            if (Environment.Is64BitProcess)
            {
                return gsapi_exit64(instance);

            }
            else
            {
                return gsapi_exit32(instance);
            }
        }

        /// <summary>
        /// Frees the instance; Convert's finally block calls it only after gsapi_exit.
        /// </summary>
        private static void gsapi_delete_instance(IntPtr instance)
        {
            if (Environment.Is64BitProcess)
            {
                gsapi_delete_instance64(instance);
            }
            else
            {
                gsapi_delete_instance32(instance);
            }
        }

        //-------------------
        //--  PUBLIC ZONE  --
        //-------------------
        public string OutputFormat
		{
			get{return _sDeviceFormat;}
			set{_sDeviceFormat = value;}
		}
	
		public int Width
		{
			get{return _iWidth;}
			set{_iWidth = value;}
		}

		public int Height
		{
			get{return _iHeight;}
			set{_iHeight = value;}
		}

		public int ResolutionX
		{
			get{return _iResolutionX;}
			set{_iResolutionX = value;}
		}

		public int ResolutionY
		{
			get{return _iResolutionY;}
			set{_iResolutionY = value;}
		}

		public bool FitPage
		{
			get{return _bFitPage;}
			set{_bFitPage = value;}
		}

		public int JPEGQuality
		{
			get{return _iJPEGQuality;}
			set{_iJPEGQuality = value;}
		}

		public GhostscriptHandler(IntPtr objHandle)
		{
			_objHandle = objHandle;
		}

		public GhostscriptHandler()
		{
			_objHandle = IntPtr.Zero;
		}

		//---------------
		//--  METHODS  --
		//---------------
		private byte[] StringToAnsiZ(string str)
		{
			// keeps only the low byte of each char and appends a
			// terminating zero, giving a null-terminated ansi string
			int iLen = str.Length;
		    int iX;
			// One extra slot holds the terminator; for example "-q" becomes the bytes 0x2D 0x71
			// 0x00.
			byte[] bytes = new byte[iLen+1];

			for (iX = 0; iX < iLen; ++iX) 
			{
				char c = str[iX];
				// The cast drops the high byte, so a char such as U+4E2D becomes the byte 0x2D.
				byte b = (byte)c;
				bytes[iX] = b;
			}

			bytes[iLen] = 0;

			return bytes;
		}

		//-------------------------------------------------------------------
		//-- Method: Convert
		//-- Notice: Converts PS to PDF, PDF to PS, etc. etc. Referer to 
		//--         Ghostscript User's Guide
		//-------------------------------------------------------------------
		public void Convert(string inputFile, string outputFile, 
			int firstPage, int lastPage, string deviceFormat, int width, int height)

		{
           
            // A missing input file ends the call quietly, with no exception and no output.
            if (File.Exists(inputFile) == false)
			{
				return;
			}
            

            int code;
		    IntPtr instance;
			object[] argarray;
			IntPtr[] argptrs;
            GCHandle[] gch;
			int argc;
			int i;

			GCHandle pargptrs;
			IntPtr pargv;

			// This call also writes deviceFormat, width and height into the instance fields, so
			// they become the new OutputFormat, ResolutionX and ResolutionY.
			string[] args = GetGeneratedArgs(inputFile, outputFile, 
				firstPage, lastPage, deviceFormat, width, height);

			argc = args.Length;
			argarray = new object[argc];
			argptrs = new IntPtr[argc];
			gch = new GCHandle[argc];

			// Each argument array is pinned so the garbage collector cannot move it while
			// Ghostscript reads it through a raw pointer.
			for( i = 0; i < argc; ++i)
			{
				argarray[i] = StringToAnsiZ(args[i]);
				gch[i] = GCHandle.Alloc(argarray[i], GCHandleType.Pinned);
				argptrs[i] = gch[i].AddrOfPinnedObject();
			}

			// The pointer array is pinned as well, and its address becomes argv.
			pargptrs = GCHandle.Alloc(argptrs, GCHandleType.Pinned);
			pargv = pargptrs.AddrOfPinnedObject();

			code = gsapi_new_instance(out instance, _objHandle); 
			IntPtr callerHandle = IntPtr.Zero;

			try
			{
				// Ghostscript runs the whole job inside this call, because -dBATCH and -dNOPAUSE
				// make it process the input and stop without waiting for input.
				code = gsapi_init_with_args(instance, argc, pargv);
			}
			catch (Exception)
			{
				// no need to worry on exit.
			}
			finally
			{
                // Handles are released only after Ghostscript has returned from init, which reads
                // argv. The instance is then exited before it is deleted.
                for ( i = 0; i < argc; ++i)
				{
					gch[i].Free();
				}

				pargptrs.Free();
				gsapi_exit(instance);
				gsapi_delete_instance(instance);
			}
		}

		private string[] GetGeneratedArgs(string inputFile, string outputFile,
			int firstPage, int lastPage, string deviceFormat, int width, int height)
		{
			this._sDeviceFormat = deviceFormat;
            this._iResolutionX = width;
            this._iResolutionY = height;

			ArrayList tmpArr = new ArrayList();

			if (_sDeviceFormat == "jpg" && _iJPEGQuality > 0 && _iJPEGQuality < 101)
				tmpArr.Add("-dJPEGQ=" + _iJPEGQuality.ToString());
			if (_iWidth > 0 && _iHeight > 0)
				tmpArr.Add( "-g" + _iWidth.ToString() + "x" + _iHeight.ToString());
			if (_bFitPage)
				tmpArr.Add("-dPDFFitPage");
			// Example: ResolutionX 150 with ResolutionY 0 gives "-r150", and 150 with 200 gives
			// "-r150x200".
			if (_iResolutionX > 0)
			{
				if (_iResolutionY > 0)
                {
                    tmpArr.Add("-r" + _iResolutionX.ToString() + "x" + _iResolutionY.ToString());
                }
				else
					tmpArr.Add("-r" + _iResolutionX.ToString());
			}

			// Fifteen fixed entries fill slots 0 to 14, and the custom options start at slot 15
			// (iNumParams - 2). The output and input paths then fill the last two slots. With two
			// custom options the array has 19 slots: options at 15 and 16, -sOutputFile at 17 and
			// the input path at 18.
			int iNumParams = 17;

			int iNumCustParams = tmpArr.Count;
			string[] stringArray = new string[iNumParams + tmpArr.Count];
			// Ghostscript skips argv[0] as a program name, so this text is never read as an
			// option.
			stringArray[0] = "pdf2img";
            stringArray[1] = "-dNOPAUSE";  //don't pause between pages
            stringArray[2] = "-dBATCH";
            stringArray[3] = "-dPARANOIDSAFER"; //Run this command in safe mode
            stringArray[4] = "-sDEVICE=" + _sDeviceFormat; //device is the type of picture
            stringArray[5] = "-q"; //setting quite mode
            stringArray[6] = "-dQUIET";     //run quietly, suppress messages except errors
            stringArray[7] = "-dNOPROMPT";  //don't prompt user  for non-interactive devices
            stringArray[8] = "-dMaxBitmap=500000000"; //allows data structure with size limit of 500MB, fix error0 'VMerror'
            stringArray[9] = String.Format("-dFirstPage={0}", firstPage);  //if converting the complete file set both pages to -1
            stringArray[10] = String.Format("-dLastPage={0}", lastPage); //if converting the complete file set both pages to -1
            stringArray[11] = "-dAlignToPixels=0";
            stringArray[12] = "-dGridFitTT=0";  //indicate horizontal only hinting

            stringArray[13] = "-dTextAlphaBits=4"; //render 4x4
            stringArray[14] = "-dGraphicsAlphaBits=4";

            for (int i = 0; i < iNumCustParams; i++)
			{
				stringArray[iNumParams -2 + i] = (string)tmpArr[i];
			}

			stringArray[iNumParams + iNumCustParams -2] = String.Format("-sOutputFile={0}", outputFile);
			// The input path goes last, after every option.
			stringArray[iNumParams + iNumCustParams -1] = String.Format("{0}", inputFile);
			return stringArray;
		}

        public void pdf2jpgTest()
        {
            // Converts page 1 of a fixed sample file with the "bmp" device. Because of
            // GetGeneratedArgs, the 100 and 100 become the resolution, not a pixel size.
            Convert(@"C:\\tmp\\pdfimg\\test1.pdf", @"C:\\tmp\\pdfimg\\out.jpg", 1, 1, "bmp", 100, 100);


        }

        public int PDFToImg(string pdfFile, string imgPath)
        {
            // exit is fixed at 19, so only the last branch runs. It deletes page0.jpg through
            // page18.jpg in imgPath and switches to a numbered file pattern.
            int exit = 19;
            string imageFile = Path.Combine(imgPath, "page");
            
            if (exit == 0)
                return 0;
            else if (exit == 1)
            {
                imageFile += @".jpg";
                if (File.Exists(imageFile))
                {
                    File.Delete(imageFile);
                }
            }
            else
            {
                for (int i = 0; i < exit; i++)
                {
                    string subImageFile = imageFile + i.ToString() + @".jpg";
                    if (File.Exists(subImageFile))
                    {
                        File.Delete(subImageFile);
                    }
                }
                // Ghostscript replaces %d with the page number, producing one JPEG per page.
                imageFile += @"%d.jpg";
            }

            Process p = new Process();
            p.StartInfo.UseShellExecute = false;    // do not use OS shell
            p.StartInfo.CreateNoWindow = true;      // we don't need new window
            p.EnableRaisingEvents = true;           // raise the Exited event
            // Double quotes are stripped from both paths so they cannot close the surrounding
            // quotes early. A null pdfFile becomes an empty quoted argument.
            p.StartInfo.Arguments = "-dSAFER -dBATCH -dNOPAUSE -r150 -sDEVICE=jpeg" +
                      " -dGraphicsAlphaBits=4" +
                      " -sOutputFile=\"" + imageFile.Replace("\"", "") + "\"  \"" + (pdfFile ?? "").Replace("\"", "") + "\"";
            //对方提供的路径
            p.StartInfo.FileName = @"C:\Program Files (x86)\gs\gs8.64\bin\gswin32.exe";

            // Start returns once the process is launched and the method does not wait for it, so
            // the return value is the fixed count rather than a result of the conversion.
            p.Start();
            return exit;
        }
    }
}
