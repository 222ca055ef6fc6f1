/*
 * Describes stored signet files and file type references. t_signet_files holds raw bytes with a
 * compressed flag. t_Signet_FileTypeRef ties a signet type to a file type with names and notes.
 * t_Signet_FileTypeRef_View combines a signet's type with a file entry whose id is nullable.
 * t_Signet_FileView adds a name, content and source flags to the file fields. None of the classes
 * compress, decompress or check data; sf_isCompressed only records a flag.
 */
namespace JalnoTra.Model
{
    public class t_signet_files
    {
        public long id
        {
            get;
            set;
        }
 
        public string sf_signet_id
        {
            get;
            set;
        }

        public string sf_file_type
        {
            get;
            set;
        }

        public string sf_file_name
        {
            get;
            set;
        }

        /// <summary>
        /// This is an auto-property over an array, so the getter returns the same array reference
        /// and changes a caller makes to its contents show up in the object.
        /// </summary>
        public byte[] sf_file_data
        {
            get;
            set;
        }

        public string sf_file_demo
        {
            get;
            set;
        }

        /// <summary>
        /// sf_isCompressed is bool?, so besides true and false it can be null.
        /// </summary>
        public bool? sf_isCompressed
        {
            get;
            set;
        }
    }

    public class t_Signet_FileTypeRef
    {
        public string st_signet_type
        {
            get;
            set;
        }

        public string st_description
        {
            get;
            set;
        }

        public string st_file_type
        {
            get;
            set;
        }

        public string gc_name
        {
            get;
            set;
        }

        public string st_memo
        {
            get;
            set;
        }
        /// <summary>
        /// ID is a long, added after the string fields.
        /// </summary>
        public long ID { get; set; }

    }

    public class t_Signet_FileTypeRef_View
    {
        public string se_signet_id
        {
            get;
            set;
        }

        public string se_signet_type
        {
            get;
            set;
        }

        public string st_file_type
        {
            get;
            set;
        }

        public string FileName
        {
            get;
            set;
        }

        public string gc_name
        {
            get;
            set;
        }

        public string sf_file_demo
        {
            get;
            set;
        }

        /// <summary>
        /// id is long? here, so it can be null, unlike the non-nullable long id of t_signet_files.
        /// </summary>
        public long? id
        {
            get;
            set;
        }

        public string sf_signet_id
        {
            get;
            set;
        }

        public string sf_file_type
        {
            get;
            set;
        }
    }

    public class t_Signet_FileView
    {
        public long id
        {
            get;
            set;
        }

        public string sf_signet_id
        {
            get;
            set;
        }

        public string sf_file_type
        {
            get;
            set;
        }

        public string sf_file_name
        {
            get;
            set;
        }

        public string sf_file_demo
        {
            get;
            set;
        }

        public string gc_name
        {
            get;
            set;
        }

        public string se_content
        {
            get;
            set;
        }

        public byte[] sf_file_data
        {
            get;
            set;
        }

        public bool? sf_isCompressed
        {
            get;
            set;
        }
        /// <summary>
        /// These flags are bool? here but non-nullable bool in t_signet_extend, so converting
        /// values from here to there needs a choice for null.
        /// </summary>
        public bool? se_is_apply_fromWeChart { get; set; }
        public bool? se_is_apply_fromAPP { get; set; }
        public bool? Is_chip { get; set; }
    }
}
