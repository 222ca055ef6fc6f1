namespace SignetInternet_DataLayer {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class SignetDataSet : global::System.Data.DataSet {

        [global::System.Serializable()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class t_signet_verify_logDataTable : global::System.Data.TypedTableBase<t_signet_verify_logRow> {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                SignetDataSet ds = new SignetDataSet();
                global::System.Xml.Schema.XmlSchemaAny any1 = new global::System.Xml.Schema.XmlSchemaAny();
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                any1.MinOccurs = new decimal(0);
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                global::System.Xml.Schema.XmlSchemaAny any2 = new global::System.Xml.Schema.XmlSchemaAny();
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                global::System.Xml.Schema.XmlSchemaAttribute attribute1 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute1.Name = "namespace";
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                global::System.Xml.Schema.XmlSchemaAttribute attribute2 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                attribute2.FixedValue = "t_signet_verify_logDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
                if (xs.Contains(dsSchema.TargetNamespace)) {
                    global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                    global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                    try {
                        global::System.Xml.Schema.XmlSchema schema = null;
                        dsSchema.Write(s1);
                        for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                            schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                            s2.SetLength(0);
                            schema.Write(s2);
                            if ((s1.Length == s2.Length)) {
                                s1.Position = 0;
                                s2.Position = 0;
                                for (; ((s1.Position != s1.Length) 
                                            && (s1.ReadByte() == s2.ReadByte())); ) {
                                    ;
                                }
                                if ((s1.Position == s1.Length)) {
                                    return type;
                                }
                            }
                        }
                    }
                    finally {
                        if ((s1 != null)) {
                            s1.Close();
                        }
                        if ((s2 != null)) {
                            s2.Close();
                        }
                    }
                }
                xs.Add(dsSchema);
                return type;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class t_signetRow : global::System.Data.DataRow {
            
            private t_signetDataTable tablet_signet;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal t_signetRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tablet_signet = ((t_signetDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string se_signet_id {
                get {
                    return ((string)(this[this.tablet_signet.se_signet_idColumn]));
                }
                set {
                    this[this.tablet_signet.se_signet_idColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string se_content {
                get {
                    return ((string)(this[this.tablet_signet.se_contentColumn]));
                }
                set {
                    this[this.tablet_signet.se_contentColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string se_foreign_content {
                get {
                    try {
                        return ((string)(this[this.tablet_signet.se_foreign_contentColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'se_foreign_content\' in table \'t_signet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablet_signet.se_foreign_contentColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string se_other_content {
                get {
                    try {
                        return ((string)(this[this.tablet_signet.se_other_contentColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'se_other_content\' in table \'t_signet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablet_signet.se_other_contentColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string se_specification {
                get {
                    try {
                        return ((string)(this[this.tablet_signet.se_specificationColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'se_specification\' in table \'t_signet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablet_signet.se_specificationColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string se_signet_type {
                get {
                    try {
                        return ((string)(this[this.tablet_signet.se_signet_typeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'se_signet_type\' in table \'t_signet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablet_signet.se_signet_typeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string se_category {
                get {
                    try {
                        return ((string)(this[this.tablet_signet.se_categoryColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'se_category\' in table \'t_signet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablet_signet.se_categoryColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string se_material {
                get {
                    try {
                        return ((string)(this[this.tablet_signet.se_materialColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'se_material\' in table \'t_signet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablet_signet.se_materialColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string se_shell_type {
                get {
                    try {
                        return ((string)(this[this.tablet_signet.se_shell_typeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'se_shell_type\' in table \'t_signet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablet_signet.se_shell_typeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string se_corp_id {
                get {
                    return ((string)(this[this.tablet_signet.se_corp_idColumn]));
                }
                set {
                    this[this.tablet_signet.se_corp_idColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string se_original_mark {
                get {
                    try {
                        return ((string)(this[this.tablet_signet.se_original_markColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'se_original_mark\' in table \'t_signet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablet_signet.se_original_markColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string se_carve_corp_id {
                get {
                    try {
                        return ((string)(this[this.tablet_signet.se_carve_corp_idColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'se_carve_corp_id\' in table \'t_signet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablet_signet.se_carve_corp_idColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string se_email_id {
                get {
                    try {
                        return ((string)(this[this.tablet_signet.se_email_idColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'se_email_id\' in table \'t_signet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablet_signet.se_email_idColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string se_creator {
                get {
                    return ((string)(this[this.tablet_signet.se_creatorColumn]));
                }
                set {
                    this[this.tablet_signet.se_creatorColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime se_create_date {
                get {
                    return ((global::System.DateTime)(this[this.tablet_signet.se_create_dateColumn]));
                }
                set {
                    this[this.tablet_signet.se_create_dateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string se_status {
                get {
                    return ((string)(this[this.tablet_signet.se_statusColumn]));
                }
                set {
                    this[this.tablet_signet.se_statusColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool se_is_send {
                get {
                    return ((bool)(this[this.tablet_signet.se_is_sendColumn]));
                }
                set {
                    this[this.tablet_signet.se_is_sendColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public byte se_is_urgent {
                get {
                    try {
                        return ((byte)(this[this.tablet_signet.se_is_urgentColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'se_is_urgent\' in table \'t_signet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablet_signet.se_is_urgentColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public byte se_is_update {
                get {
                    try {
                        return ((byte)(this[this.tablet_signet.se_is_updateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'se_is_update\' in table \'t_signet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablet_signet.se_is_updateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string co_corp_name {
                get {
                    try {
                        return ((string)(this[this.tablet_signet.co_corp_nameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'co_corp_name\' in table \'t_signet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablet_signet.co_corp_nameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string st_description {
                get {
                    try {
                        return ((string)(this[this.tablet_signet.st_descriptionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'st_description\' in table \'t_signet\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablet_signet.st_descriptionColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string cac_corp_name {
                get {
                    return ((string)(this[this.tablet_signet.cac_corp_nameColumn]));
                }
                set {
                    this[this.tablet_signet.cac_corp_nameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string gc_name {
                get {
                    return ((string)(this[this.tablet_signet.gc_nameColumn]));
                }
                set {
                    this[this.tablet_signet.gc_nameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isse_foreign_contentNull() {
                return this.IsNull(this.tablet_signet.se_foreign_contentColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setse_foreign_contentNull() {
                this[this.tablet_signet.se_foreign_contentColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isse_other_contentNull() {
                return this.IsNull(this.tablet_signet.se_other_contentColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setse_other_contentNull() {
                this[this.tablet_signet.se_other_contentColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isse_specificationNull() {
                return this.IsNull(this.tablet_signet.se_specificationColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setse_specificationNull() {
                this[this.tablet_signet.se_specificationColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isse_signet_typeNull() {
                return this.IsNull(this.tablet_signet.se_signet_typeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setse_signet_typeNull() {
                this[this.tablet_signet.se_signet_typeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isse_categoryNull() {
                return this.IsNull(this.tablet_signet.se_categoryColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setse_categoryNull() {
                this[this.tablet_signet.se_categoryColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isse_materialNull() {
                return this.IsNull(this.tablet_signet.se_materialColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setse_materialNull() {
                this[this.tablet_signet.se_materialColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isse_shell_typeNull() {
                return this.IsNull(this.tablet_signet.se_shell_typeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setse_shell_typeNull() {
                this[this.tablet_signet.se_shell_typeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isse_original_markNull() {
                return this.IsNull(this.tablet_signet.se_original_markColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setse_original_markNull() {
                this[this.tablet_signet.se_original_markColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isse_carve_corp_idNull() {
                return this.IsNull(this.tablet_signet.se_carve_corp_idColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setse_carve_corp_idNull() {
                this[this.tablet_signet.se_carve_corp_idColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isse_email_idNull() {
                return this.IsNull(this.tablet_signet.se_email_idColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setse_email_idNull() {
                this[this.tablet_signet.se_email_idColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isse_is_urgentNull() {
                return this.IsNull(this.tablet_signet.se_is_urgentColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setse_is_urgentNull() {
                this[this.tablet_signet.se_is_urgentColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isse_is_updateNull() {
                return this.IsNull(this.tablet_signet.se_is_updateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setse_is_updateNull() {
                this[this.tablet_signet.se_is_updateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isco_corp_nameNull() {
                return this.IsNull(this.tablet_signet.co_corp_nameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setco_corp_nameNull() {
                this[this.tablet_signet.co_corp_nameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isst_descriptionNull() {
                return this.IsNull(this.tablet_signet.st_descriptionColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setst_descriptionNull() {
                this[this.tablet_signet.st_descriptionColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class t_signet_typeRow : global::System.Data.DataRow {
            
            private t_signet_typeDataTable tablet_signet_type;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal t_signet_typeRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tablet_signet_type = ((t_signet_typeDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string st_signet_type {
                get {
                    return ((string)(this[this.tablet_signet_type.st_signet_typeColumn]));
                }
                set {
                    this[this.tablet_signet_type.st_signet_typeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string st_description {
                get {
                    try {
                        return ((string)(this[this.tablet_signet_type.st_descriptionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'st_description\' in table \'t_signet_type\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablet_signet_type.st_descriptionColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isst_descriptionNull() {
                return this.IsNull(this.tablet_signet_type.st_descriptionColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setst_descriptionNull() {
                this[this.tablet_signet_type.st_descriptionColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class t_signet_reg_infoRow : global::System.Data.DataRow {
            
            private t_signet_reg_infoDataTable tablet_signet_reg_info;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal t_signet_reg_infoRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tablet_signet_reg_info = ((t_signet_reg_infoDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string sr_signet_id {
                get {
                    return ((string)(this[this.tablet_signet_reg_info.sr_signet_idColumn]));
                }
                set {
                    this[this.tablet_signet_reg_info.sr_signet_idColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string sr_who_apply {
                get {
                    try {
                        return ((string)(this[this.tablet_signet_reg_info.sr_who_applyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'sr_who_apply\' in table \'t_signet_reg_info\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablet_signet_reg_info.sr_who_applyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string sr_idcard {
                get {
                    try {
                        return ((string)(this[this.tablet_signet_reg_info.sr_idcardColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'sr_idcard\' in table \'t_signet_reg_info\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablet_signet_reg_info.sr_idcardColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime sr_apply_date {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tablet_signet_reg_info.sr_apply_dateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'sr_apply_date\' in table \'t_signet_reg_info\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablet_signet_reg_info.sr_apply_dateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal sr_charge {
                get {
                    return ((decimal)(this[this.tablet_signet_reg_info.sr_chargeColumn]));
                }
                set {
                    this[this.tablet_signet_reg_info.sr_chargeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string sr_approver {
                get {
                    try {
                        return ((string)(this[this.tablet_signet_reg_info.sr_approverColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'sr_approver\' in table \'t_signet_reg_info\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablet_signet_reg_info.sr_approverColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime sr_approve_date {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tablet_signet_reg_info.sr_approve_dateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'sr_approve_date\' in table \'t_signet_reg_info\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablet_signet_reg_info.sr_approve_dateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string sr_reg_dept_id {
                get {
                    try {
                        return ((string)(this[this.tablet_signet_reg_info.sr_reg_dept_idColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'sr_reg_dept_id\' in table \'t_signet_reg_info\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablet_signet_reg_info.sr_reg_dept_idColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string sr_reg_dept_name {
                get {
                    try {
                        return ((string)(this[this.tablet_signet_reg_info.sr_reg_dept_nameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'sr_reg_dept_name\' in table \'t_signet_reg_info\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablet_signet_reg_info.sr_reg_dept_nameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string sr_status {
                get {
                    return ((string)(this[this.tablet_signet_reg_info.sr_statusColumn]));
                }
                set {
                    this[this.tablet_signet_reg_info.sr_statusColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string sr_memo {
                get {
                    try {
                        return ((string)(this[this.tablet_signet_reg_info.sr_memoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'sr_memo\' in table \'t_signet_reg_info\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablet_signet_reg_info.sr_memoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Issr_who_applyNull() {
                return this.IsNull(this.tablet_signet_reg_info.sr_who_applyColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setsr_who_applyNull() {
                this[this.tablet_signet_reg_info.sr_who_applyColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Issr_idcardNull() {
                return this.IsNull(this.tablet_signet_reg_info.sr_idcardColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setsr_idcardNull() {
                this[this.tablet_signet_reg_info.sr_idcardColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Issr_apply_dateNull() {
                return this.IsNull(this.tablet_signet_reg_info.sr_apply_dateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setsr_apply_dateNull() {
                this[this.tablet_signet_reg_info.sr_apply_dateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Issr_approverNull() {
                return this.IsNull(this.tablet_signet_reg_info.sr_approverColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setsr_approverNull() {
                this[this.tablet_signet_reg_info.sr_approverColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Issr_approve_dateNull() {
                return this.IsNull(this.tablet_signet_reg_info.sr_approve_dateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setsr_approve_dateNull() {
                this[this.tablet_signet_reg_info.sr_approve_dateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Issr_reg_dept_idNull() {
                return this.IsNull(this.tablet_signet_reg_info.sr_reg_dept_idColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setsr_reg_dept_idNull() {
                this[this.tablet_signet_reg_info.sr_reg_dept_idColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Issr_reg_dept_nameNull() {
                return this.IsNull(this.tablet_signet_reg_info.sr_reg_dept_nameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setsr_reg_dept_nameNull() {
                this[this.tablet_signet_reg_info.sr_reg_dept_nameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Issr_memoNull() {
                return this.IsNull(this.tablet_signet_reg_info.sr_memoColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setsr_memoNull() {
                this[this.tablet_signet_reg_info.sr_memoColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class t_Signet_CertificateRow : global::System.Data.DataRow {
            
            private t_Signet_CertificateDataTable tablet_Signet_Certificate;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal t_Signet_CertificateRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tablet_Signet_Certificate = ((t_Signet_CertificateDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string sct_signet_id {
                get {
                    return ((string)(this[this.tablet_Signet_Certificate.sct_signet_idColumn]));
                }
                set {
                    this[this.tablet_Signet_Certificate.sct_signet_idColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string sct_certificate {
                get {
                    return ((string)(this[this.tablet_Signet_Certificate.sct_certificateColumn]));
                }
                set {
                    this[this.tablet_Signet_Certificate.sct_certificateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string sct_certificate_no {
                get {
                    try {
                        return ((string)(this[this.tablet_Signet_Certificate.sct_certificate_noColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'sct_certificate_no\' in table \'t_Signet_Certificate\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablet_Signet_Certificate.sct_certificate_noColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string sct_status {
                get {
                    return ((string)(this[this.tablet_Signet_Certificate.sct_statusColumn]));
                }
                set {
                    this[this.tablet_Signet_Certificate.sct_statusColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string sct_memo {
                get {
                    try {
                        return ((string)(this[this.tablet_Signet_Certificate.sct_memoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'sct_memo\' in table \'t_Signet_Certificate\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablet_Signet_Certificate.sct_memoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string gc_name {
                get {
                    return ((string)(this[this.tablet_Signet_Certificate.gc_nameColumn]));
                }
                set {
                    this[this.tablet_Signet_Certificate.gc_nameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string gc_status {
                get {
                    return ((string)(this[this.tablet_Signet_Certificate.gc_statusColumn]));
                }
                set {
                    this[this.tablet_Signet_Certificate.gc_statusColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string gc_code_group {
                get {
                    return ((string)(this[this.tablet_Signet_Certificate.gc_code_groupColumn]));
                }
                set {
                    this[this.tablet_Signet_Certificate.gc_code_groupColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Issct_certificate_noNull() {
                return this.IsNull(this.tablet_Signet_Certificate.sct_certificate_noColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setsct_certificate_noNull() {
                this[this.tablet_Signet_Certificate.sct_certificate_noColumn] = global::System.Convert.DBNull;
            }
        }
    }
}

#pragma warning restore 1591
