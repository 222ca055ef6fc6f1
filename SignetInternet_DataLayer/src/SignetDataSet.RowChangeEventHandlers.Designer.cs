#pragma warning disable 1591

namespace SignetInternet_DataLayer {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class SignetDataSet : global::System.Data.DataSet {
        #region Events 
        public delegate void t_signet_loss_logRowChangeEventHandler(object sender, t_signet_loss_logRowChangeEvent e);
        
        public delegate void t_signet_markRowChangeEventHandler(object sender, t_signet_markRowChangeEvent e);
        
        public delegate void t_signet_monitorRowChangeEventHandler(object sender, t_signet_monitorRowChangeEvent e);
        
        public delegate void t_signet_reg_infoRowChangeEventHandler(object sender, t_signet_reg_infoRowChangeEvent e);
        
        public delegate void t_signet_rfidRowChangeEventHandler(object sender, t_signet_rfidRowChangeEvent e);
        
        public delegate void t_signet_typeRowChangeEventHandler(object sender, t_signet_typeRowChangeEvent e);
        
        public delegate void t_signet_verify_logRowChangeEventHandler(object sender, t_signet_verify_logRowChangeEvent e);
        
        public delegate void t_user_dept_relationshipRowChangeEventHandler(object sender, t_user_dept_relationshipRowChangeEvent e);
        
        public delegate void t_web_userRowChangeEventHandler(object sender, t_web_userRowChangeEvent e);
        #endregion
    }
}

#pragma warning restore 1591
