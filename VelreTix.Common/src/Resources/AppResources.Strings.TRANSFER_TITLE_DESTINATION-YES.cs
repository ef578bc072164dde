namespace VelreTix.Common.Resources {
    public partial class AppResources {
        
        public static string TRANSFER_TITLE_DESTINATION {
            get {
                return ResourceManager.GetString("TRANSFER_TITLE_DESTINATION", resourceCulture);
            }
        }
        
        public static string TRANSFER_TITLE_PATIENT_INFO {
            get {
                return ResourceManager.GetString("TRANSFER_TITLE_PATIENT_INFO", resourceCulture);
            }
        }
        
        public static string TRANSFER_TITLE_SOURCE {
            get {
                return ResourceManager.GetString("TRANSFER_TITLE_SOURCE", resourceCulture);
            }
        }
        
        public static string TRANSFER_UPLOAD_INSTRUCTIONS_INFO {
            get {
                return ResourceManager.GetString("TRANSFER_UPLOAD_INSTRUCTIONS_INFO", resourceCulture);
            }
        }
        
        public static string TRANSFER_UPLOAD_INSTRUCTIONS_PHOTO {
            get {
                return ResourceManager.GetString("TRANSFER_UPLOAD_INSTRUCTIONS_PHOTO", resourceCulture);
            }
        }
        
        public static string TRANSFER_UPLOAD_INSTRUCTIONS_TITLE {
            get {
                return ResourceManager.GetString("TRANSFER_UPLOAD_INSTRUCTIONS_TITLE", resourceCulture);
            }
        }
        
        public static string TRANSFER_UPLOAD_PICTURES {
            get {
                return ResourceManager.GetString("TRANSFER_UPLOAD_PICTURES", resourceCulture);
            }
        }
        
        public static string TRANSFERRING_ALL_PRESCRIPTIONS {
            get {
                return ResourceManager.GetString("TRANSFERRING_ALL_PRESCRIPTIONS", resourceCulture);
            }
        }
        
        public static string TRANSFERRING_NUM_PRESCRIPTION {
            get {
                return ResourceManager.GetString("TRANSFERRING_NUM_PRESCRIPTION", resourceCulture);
            }
        }
        
        public static string TRANSFERRING_NUM_PRESCRIPTIONS {
            get {
                return ResourceManager.GetString("TRANSFERRING_NUM_PRESCRIPTIONS", resourceCulture);
            }
        }
        
        public static string TYPE_OR_CHOOSE_LBL {
            get {
                return ResourceManager.GetString("TYPE_OR_CHOOSE_LBL", resourceCulture);
            }
        }
        
        public static string TYPE_TITLE {
            get {
                return ResourceManager.GetString("TYPE_TITLE", resourceCulture);
            }
        }
        
        public static string WITH_TITLE {
            get {
                return ResourceManager.GetString("WITH_TITLE", resourceCulture);
            }
        }
        
        public static string YES_IAM {
            get {
                return ResourceManager.GetString("YES_IAM", resourceCulture);
            }
        }
    }
}
