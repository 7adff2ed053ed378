namespace SongManager.Properties {
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "2.0.0.0")]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources() {
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("SongManager.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        internal static string AddedSongListIsNullError {
            get {
                return ResourceManager.GetString("AddedSongListIsNullError", resourceCulture);
            }
        }
        
        internal static string AllSongFileNotFoundError {
            get {
                return ResourceManager.GetString("AllSongFileNotFoundError", resourceCulture);
            }
        }
        
        internal static string ApplicationIsRunError {
            get {
                return ResourceManager.GetString("ApplicationIsRunError", resourceCulture);
            }
        }
        
        internal static string ApplicationTitleText1 {
            get {
                return ResourceManager.GetString("ApplicationTitleText1", resourceCulture);
            }
        }
        
        internal static string ApplicationTitleText2 {
            get {
                return ResourceManager.GetString("ApplicationTitleText2", resourceCulture);
            }
        }
        
        internal static string AssemblyCompany {
            get {
                return ResourceManager.GetString("AssemblyCompany", resourceCulture);
            }
        }
        
        internal static string AssemblyCopyright {
            get {
                return ResourceManager.GetString("AssemblyCopyright", resourceCulture);
            }
        }
        
        internal static string AssemblyDescription {
            get {
                return ResourceManager.GetString("AssemblyDescription", resourceCulture);
            }
        }
        
        internal static string BatchAddSongCompleteText {
            get {
                return ResourceManager.GetString("BatchAddSongCompleteText", resourceCulture);
            }
        }
        
        internal static string BatchAddSongDBOpenError {
            get {
                return ResourceManager.GetString("BatchAddSongDBOpenError", resourceCulture);
            }
        }
        
        internal static string BatchAddSongDirectoryNotFoundError {
            get {
                return ResourceManager.GetString("BatchAddSongDirectoryNotFoundError", resourceCulture);
            }
        }
        
        internal static string BatchAddSongDirectoryNotSelectError {
            get {
                return ResourceManager.GetString("BatchAddSongDirectoryNotSelectError", resourceCulture);
            }
        }
        
        internal static string BatchAddSongError {
            get {
                return ResourceManager.GetString("BatchAddSongError", resourceCulture);
            }
        }
        
        internal static string BatchAddSongFileCreateCompleteText {
            get {
                return ResourceManager.GetString("BatchAddSongFileCreateCompleteText", resourceCulture);
            }
        }
        
        internal static string BatchAddSongFileCreateError {
            get {
                return ResourceManager.GetString("BatchAddSongFileCreateError", resourceCulture);
            }
        }
        
        internal static string BatchAddSongFileCreatingText {
            get {
                return ResourceManager.GetString("BatchAddSongFileCreatingText", resourceCulture);
            }
        }
        
        internal static string BatchAddSongFileFormatError {
            get {
                return ResourceManager.GetString("BatchAddSongFileFormatError", resourceCulture);
            }
        }
        
        internal static string BatchAddSongFileText {
            get {
                return ResourceManager.GetString("BatchAddSongFileText", resourceCulture);
            }
        }
        
        internal static string BatchDeleteSongCompleteText {
            get {
                return ResourceManager.GetString("BatchDeleteSongCompleteText", resourceCulture);
            }
        }
        
        internal static string BatchDeleteSongError {
            get {
                return ResourceManager.GetString("BatchDeleteSongError", resourceCulture);
            }
        }
        
        internal static string BatchDeleteSongFileFormatError {
            get {
                return ResourceManager.GetString("BatchDeleteSongFileFormatError", resourceCulture);
            }
        }
        
        internal static string BatchDeleteSongFileIsNullError {
            get {
                return ResourceManager.GetString("BatchDeleteSongFileIsNullError", resourceCulture);
            }
        }
        
        internal static string BatchDeleteSongFileText {
            get {
                return ResourceManager.GetString("BatchDeleteSongFileText", resourceCulture);
            }
        }
        
        internal static string CompleteText1 {
            get {
                return ResourceManager.GetString("CompleteText1", resourceCulture);
            }
        }
        
        internal static string CompleteText2 {
            get {
                return ResourceManager.GetString("CompleteText2", resourceCulture);
            }
        }
        
        internal static string DeleteAllBatchAddSongError {
            get {
                return ResourceManager.GetString("DeleteAllBatchAddSongError", resourceCulture);
            }
        }
        
        internal static string DeleteBatchAddSongError {
            get {
                return ResourceManager.GetString("DeleteBatchAddSongError", resourceCulture);
            }
        }
        
        internal static string DeleteSongError {
            get {
                return ResourceManager.GetString("DeleteSongError", resourceCulture);
            }
        }
        
        internal static string DeleteSongQuestion {
            get {
                return ResourceManager.GetString("DeleteSongQuestion", resourceCulture);
            }
        }
        
        internal static string DestinationText1 {
            get {
                return ResourceManager.GetString("DestinationText1", resourceCulture);
            }
        }
        
        internal static string DestinationText2 {
            get {
                return ResourceManager.GetString("DestinationText2", resourceCulture);
            }
        }
        
        internal static string DiskIsNotExistsText {
            get {
                return ResourceManager.GetString("DiskIsNotExistsText", resourceCulture);
            }
        }
        
        internal static string DiskIsNotGogoDiskText {
            get {
                return ResourceManager.GetString("DiskIsNotGogoDiskText", resourceCulture);
            }
        }
        
        internal static string DiskIsNotSelectError {
            get {
                return ResourceManager.GetString("DiskIsNotSelectError", resourceCulture);
            }
        }
        
        internal static string DiskNotFoundError {
            get {
                return ResourceManager.GetString("DiskNotFoundError", resourceCulture);
            }
        }
        
        internal static string DiskSizeText1 {
            get {
                return ResourceManager.GetString("DiskSizeText1", resourceCulture);
            }
        }
        
        internal static string EditSongInfo {
            get {
                return ResourceManager.GetString("EditSongInfo", resourceCulture);
            }
        }
        
        internal static string Error {
            get {
                return ResourceManager.GetString("Error", resourceCulture);
            }
        }
        
        internal static string FailureText {
            get {
                return ResourceManager.GetString("FailureText", resourceCulture);
            }
        }
        
        internal static string FilePathIsNotExistsError {
            get {
                return ResourceManager.GetString("FilePathIsNotExistsError", resourceCulture);
            }
        }
        
        internal static string FilePathIsNotSetError {
            get {
                return ResourceManager.GetString("FilePathIsNotSetError", resourceCulture);
            }
        }
        
        internal static string FilterConditionIsNullError {
            get {
                return ResourceManager.GetString("FilterConditionIsNullError", resourceCulture);
            }
        }
        
        internal static string FilterSongCountText {
            get {
                return ResourceManager.GetString("FilterSongCountText", resourceCulture);
            }
        }
        
        internal static string FrmAboutText {
            get {
                return ResourceManager.GetString("FrmAboutText", resourceCulture);
            }
        }
        
        internal static string GetCategoryError {
            get {
                return ResourceManager.GetString("GetCategoryError", resourceCulture);
            }
        }
        
        internal static string GetDanceTypeError {
            get {
                return ResourceManager.GetString("GetDanceTypeError", resourceCulture);
            }
        }
        
        internal static string GetLanguageError {
            get {
                return ResourceManager.GetString("GetLanguageError", resourceCulture);
            }
        }
        
        internal static string GetMovieTypeError {
            get {
                return ResourceManager.GetString("GetMovieTypeError", resourceCulture);
            }
        }
        
        internal static string GetPictureTypeError {
            get {
                return ResourceManager.GetString("GetPictureTypeError", resourceCulture);
            }
        }
        
        internal static string GetSongTypeError {
            get {
                return ResourceManager.GetString("GetSongTypeError", resourceCulture);
            }
        }
        
        internal static string GetToneError {
            get {
                return ResourceManager.GetString("GetToneError", resourceCulture);
            }
        }
        
        internal static string InsertBatchAddSongError {
            get {
                return ResourceManager.GetString("InsertBatchAddSongError", resourceCulture);
            }
        }
        
        internal static string InsertSongDBError {
            get {
                return ResourceManager.GetString("InsertSongDBError", resourceCulture);
            }
        }
        
        internal static string IsDeleteSongQuestion {
            get {
                return ResourceManager.GetString("IsDeleteSongQuestion", resourceCulture);
            }
        }
        
        internal static string IsReplaceOldSongQuestion {
            get {
                return ResourceManager.GetString("IsReplaceOldSongQuestion", resourceCulture);
            }
        }
        
        internal static string IsRunBatchDeleteSongQuestion {
            get {
                return ResourceManager.GetString("IsRunBatchDeleteSongQuestion", resourceCulture);
            }
        }
        
        internal static string Nothing {
            get {
                return ResourceManager.GetString("Nothing", resourceCulture);
            }
        }
        
        internal static string NotSelectDiskError {
            get {
                return ResourceManager.GetString("NotSelectDiskError", resourceCulture);
            }
        }
        
        internal static string OpenManagerMdbError {
            get {
                return ResourceManager.GetString("OpenManagerMdbError", resourceCulture);
            }
        }
        
        internal static string PartOfSongFileNotFoundQuestion {
            get {
                return ResourceManager.GetString("PartOfSongFileNotFoundQuestion", resourceCulture);
            }
        }
        
        internal static byte[] pinyin {
            get {
                object obj = ResourceManager.GetObject("pinyin", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static string PlayedCountIsSmall {
            get {
                return ResourceManager.GetString("PlayedCountIsSmall", resourceCulture);
            }
        }
        
        internal static string PromptText {
            get {
                return ResourceManager.GetString("PromptText", resourceCulture);
            }
        }
        
        internal static string QuestionText {
            get {
                return ResourceManager.GetString("QuestionText", resourceCulture);
            }
        }
        
        internal static string ReSearchDiskQuestion {
            get {
                return ResourceManager.GetString("ReSearchDiskQuestion", resourceCulture);
            }
        }
        
        internal static string SelectBatchAddSongDirectoryText {
            get {
                return ResourceManager.GetString("SelectBatchAddSongDirectoryText", resourceCulture);
            }
        }
        
        internal static string SelectBatchAddSongFileFilter {
            get {
                return ResourceManager.GetString("SelectBatchAddSongFileFilter", resourceCulture);
            }
        }
        
        internal static string SelectBatchDeleteSongFileFilter {
            get {
                return ResourceManager.GetString("SelectBatchDeleteSongFileFilter", resourceCulture);
            }
        }
        
        internal static string SelectSongFileFilterText {
            get {
                return ResourceManager.GetString("SelectSongFileFilterText", resourceCulture);
            }
        }
        
        internal static string SongFileIsNotExistsError {
            get {
                return ResourceManager.GetString("SongFileIsNotExistsError", resourceCulture);
            }
        }
        
        internal static string SongFileNotFoundError {
            get {
                return ResourceManager.GetString("SongFileNotFoundError", resourceCulture);
            }
        }
        
        internal static string SongFileNotSelectError {
            get {
                return ResourceManager.GetString("SongFileNotSelectError", resourceCulture);
            }
        }
        
        internal static string SongInfoDBOpenError {
            get {
                return ResourceManager.GetString("SongInfoDBOpenError", resourceCulture);
            }
        }
        
        internal static string SongInfoDeleteError {
            get {
                return ResourceManager.GetString("SongInfoDeleteError", resourceCulture);
            }
        }
        
        internal static string SongInfoImportCompleteText {
            get {
                return ResourceManager.GetString("SongInfoImportCompleteText", resourceCulture);
            }
        }
        
        internal static string SongInfoImportError {
            get {
                return ResourceManager.GetString("SongInfoImportError", resourceCulture);
            }
        }
        
        internal static string SongInfoImportText {
            get {
                return ResourceManager.GetString("SongInfoImportText", resourceCulture);
            }
        }
        
        internal static string SongNameIsNullError {
            get {
                return ResourceManager.GetString("SongNameIsNullError", resourceCulture);
            }
        }
        
        internal static string SongNameLenFormatError {
            get {
                return ResourceManager.GetString("SongNameLenFormatError", resourceCulture);
            }
        }
        
        internal static string SongNumberFormatError1 {
            get {
                return ResourceManager.GetString("SongNumberFormatError1", resourceCulture);
            }
        }
        
        internal static string SongNumberFormatError2 {
            get {
                return ResourceManager.GetString("SongNumberFormatError2", resourceCulture);
            }
        }
        
        internal static string SongNumberIsExistsError {
            get {
                return ResourceManager.GetString("SongNumberIsExistsError", resourceCulture);
            }
        }
        
        internal static string SongNumberIsNullError {
            get {
                return ResourceManager.GetString("SongNumberIsNullError", resourceCulture);
            }
        }
        
        internal static string SongNumberLessZeroError {
            get {
                return ResourceManager.GetString("SongNumberLessZeroError", resourceCulture);
            }
        }
        
        internal static string SongNumberOutOfRangeError {
            get {
                return ResourceManager.GetString("SongNumberOutOfRangeError", resourceCulture);
            }
        }
        
        internal static string SongRepeat {
            get {
                return ResourceManager.GetString("SongRepeat", resourceCulture);
            }
        }
        
        internal static string SongTotalCountText {
            get {
                return ResourceManager.GetString("SongTotalCountText", resourceCulture);
            }
        }
        
        internal static string SystemPromptText {
            get {
                return ResourceManager.GetString("SystemPromptText", resourceCulture);
            }
        }
        
        internal static string UpdateBatchAddSongError {
            get {
                return ResourceManager.GetString("UpdateBatchAddSongError", resourceCulture);
            }
        }
        
        internal static string UpdateSongDBError {
            get {
                return ResourceManager.GetString("UpdateSongDBError", resourceCulture);
            }
        }
        
        internal static string VersionText {
            get {
                return ResourceManager.GetString("VersionText", resourceCulture);
            }
        }
    }
}
