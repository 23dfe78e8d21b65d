namespace PLKJ_SET.Properties {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    // このクラスは StronglyTypedResourceBuilder クラスが ResGen
    // または Visual Studio のようなツールを使用して自動生成されました。
    // メンバーを追加または削除するには、.ResX ファイルを編集して、/str オプションと共に
    // ResGen を実行し直すか、または VS プロジェクトをビルドし直します。
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "15.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources() {
        }
        
        /// <summary>
        ///   このクラスで使用されているキャッシュされた ResourceManager インスタンスを返します。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("PLKJ_SET.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   厳密に型指定されたこのリソース クラスを使用して、すべての検索リソースの現在のスレッドの CurrentUICulture
        ///   プロパティをオーバーライドします。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        internal static System.Drawing.Bitmap PLKJ_SET {
            get {
                object obj = ResourceManager.GetObject("PLKJ_SET", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static string T_All {
            get {
                return ResourceManager.GetString("T_All", resourceCulture);
            }
        }
        
        internal static string T_AllCopy_Cmp2Usr {
            get {
                return ResourceManager.GetString("T_AllCopy_Cmp2Usr", resourceCulture);
            }
        }
        
        internal static string T_AllIn {
            get {
                return ResourceManager.GetString("T_AllIn", resourceCulture);
            }
        }
        
        internal static string T_AllOut {
            get {
                return ResourceManager.GetString("T_AllOut", resourceCulture);
            }
        }
        
        internal static string T_Alternate {
            get {
                return ResourceManager.GetString("T_Alternate", resourceCulture);
            }
        }
        
        internal static string T_Arrange {
            get {
                return ResourceManager.GetString("T_Arrange", resourceCulture);
            }
        }
        
        internal static string T_Cancel {
            get {
                return ResourceManager.GetString("T_Cancel", resourceCulture);
            }
        }
        
        internal static string T_Close {
            get {
                return ResourceManager.GetString("T_Close", resourceCulture);
            }
        }
        
        internal static string T_Col_A {
            get {
                return ResourceManager.GetString("T_Col_A", resourceCulture);
            }
        }
        
        internal static string T_Col_B {
            get {
                return ResourceManager.GetString("T_Col_B", resourceCulture);
            }
        }
        
        internal static string T_Col_C {
            get {
                return ResourceManager.GetString("T_Col_C", resourceCulture);
            }
        }
        
        internal static string T_Col_ChopDuty {
            get {
                return ResourceManager.GetString("T_Col_ChopDuty", resourceCulture);
            }
        }
        
        internal static string T_Col_Cmp {
            get {
                return ResourceManager.GetString("T_Col_Cmp", resourceCulture);
            }
        }
        
        internal static string T_Col_D {
            get {
                return ResourceManager.GetString("T_Col_D", resourceCulture);
            }
        }
        
        internal static string T_Col_Description {
            get {
                return ResourceManager.GetString("T_Col_Description", resourceCulture);
            }
        }
        
        internal static string T_Col_Detail {
            get {
                return ResourceManager.GetString("T_Col_Detail", resourceCulture);
            }
        }
        
        internal static string T_Col_Dif {
            get {
                return ResourceManager.GetString("T_Col_Dif", resourceCulture);
            }
        }

        internal static string T_Col_Digital {
            get {
                return ResourceManager.GetString("T_Col_Digital", resourceCulture);
            }
        }
        
        internal static string T_Col_Dosa {
            get {
                return ResourceManager.GetString("T_Col_Dosa", resourceCulture);
            }
        }
        
        internal static string T_Col_E {
            get {
                return ResourceManager.GetString("T_Col_E", resourceCulture);
            }
        }
        
        internal static string T_Col_F {
            get {
                return ResourceManager.GetString("T_Col_F", resourceCulture);
            }
        }
        
        internal static string T_Col_G {
            get {
                return ResourceManager.GetString("T_Col_G", resourceCulture);
            }
        }
        
        internal static string T_Col_H {
            get {
                return ResourceManager.GetString("T_Col_H", resourceCulture);
            }
        }
        
        internal static string T_Col_I {
            get {
                return ResourceManager.GetString("T_Col_I", resourceCulture);
            }
        }
        
        internal static string T_Col_J {
            get {
                return ResourceManager.GetString("T_Col_J", resourceCulture);
            }
        }
        
        internal static string T_Col_K {
            get {
                return ResourceManager.GetString("T_Col_K", resourceCulture);
            }
        }
        
        internal static string T_Col_L {
            get {
                return ResourceManager.GetString("T_Col_L", resourceCulture);
            }
        }
        
        internal static string T_Col_Logic {
            get {
                return ResourceManager.GetString("T_Col_Logic", resourceCulture);
            }
        }
        
        internal static string T_Col_M {
            get {
                return ResourceManager.GetString("T_Col_M", resourceCulture);
            }
        }
        
        internal static string T_Col_Max {
            get {
                return ResourceManager.GetString("T_Col_Max", resourceCulture);
            }
        }
        
        internal static string T_Col_Min {
            get {
                return ResourceManager.GetString("T_Col_Min", resourceCulture);
            }
        }
        
        internal static string T_Col_Mode {
            get {
                return ResourceManager.GetString("T_Col_Mode", resourceCulture);
            }
        }
        
        internal static string T_Col_N {
            get {
                return ResourceManager.GetString("T_Col_N", resourceCulture);
            }
        }

        internal static string T_Col_O {
            get {
                return ResourceManager.GetString("T_Col_O", resourceCulture);
            }
        }
        
        internal static string T_Col_OfDelay {
            get {
                return ResourceManager.GetString("T_Col_OfDelay", resourceCulture);
            }
        }
        
        internal static string T_Col_OnDelay {
            get {
                return ResourceManager.GetString("T_Col_OnDelay", resourceCulture);
            }
        }
        
        internal static string T_Col_P {
            get {
                return ResourceManager.GetString("T_Col_P", resourceCulture);
            }
        }
        
        internal static string T_Col_Signal {
            get {
                return ResourceManager.GetString("T_Col_Signal", resourceCulture);
            }
        }
        
        internal static string T_Col_Unit {
            get {
                return ResourceManager.GetString("T_Col_Unit", resourceCulture);
            }
        }
        
        internal static string T_Col_UsrValue {
            get {
                return ResourceManager.GetString("T_Col_UsrValue", resourceCulture);
            }
        }
        
        internal static string T_Col_Zenpa {
            get {
                return ResourceManager.GetString("T_Col_Zenpa", resourceCulture);
            }
        }
        
        internal static string T_Com {
            get {
                return ResourceManager.GetString("T_Com", resourceCulture);
            }
        }
        
        internal static string T_Customize {
            get {
                return ResourceManager.GetString("T_Customize", resourceCulture);
            }
        }
        
        internal static string T_FeedParameter {
            get {
                return ResourceManager.GetString("T_FeedParameter", resourceCulture);
            }
        }
        
        internal static string T_Head {
            get {
                return ResourceManager.GetString("T_Head", resourceCulture);
            }
        }
        
        internal static string T_Help {
            get {
                return ResourceManager.GetString("T_Help", resourceCulture);
            }
        }
        
        internal static string T_Lbl_AllLine {
            get {
                return ResourceManager.GetString("T_Lbl_AllLine", resourceCulture);
            }
        }
        
        internal static string T_Lbl_Author {
            get {
                return ResourceManager.GetString("T_Lbl_Author", resourceCulture);
            }
        }
        
        internal static string T_Lbl_AuthorDescription {
            get {
                return ResourceManager.GetString("T_Lbl_AuthorDescription", resourceCulture);
            }
        }
        
        internal static string T_Lbl_ChoOffTime {
            get {
                return ResourceManager.GetString("T_Lbl_ChoOffTime", resourceCulture);
            }
        }
        
        internal static string T_Lbl_ChopOnTime {
            get {
                return ResourceManager.GetString("T_Lbl_ChopOnTime", resourceCulture);
            }
        }
        
        internal static string T_Lbl_CmpFile {
            get {
                return ResourceManager.GetString("T_Lbl_CmpFile", resourceCulture);
            }
        }
        
        internal static string T_Lbl_DataVer {
            get {
                return ResourceManager.GetString("T_Lbl_DataVer", resourceCulture);
            }
        }
        
        internal static string T_Lbl_DifLine {
            get {
                return ResourceManager.GetString("T_Lbl_DifLine", resourceCulture);
            }
        }
        
        internal static string T_Lbl_Disp {
            get {
                return ResourceManager.GetString("T_Lbl_Disp", resourceCulture);
            }
        }
        
        internal static string T_Lbl_Duty {
            get {
                return ResourceManager.GetString("T_Lbl_Duty", resourceCulture);
            }
        }
        
        internal static string T_Lbl_EditLine {
            get {
                return ResourceManager.GetString("T_Lbl_EditLine", resourceCulture);
            }
        }
        
        internal static string T_Lbl_Func {
            get {
                return ResourceManager.GetString("T_Lbl_Func", resourceCulture);
            }
        }
        
        internal static string T_Lbl_ID {
            get {
                return ResourceManager.GetString("T_Lbl_ID", resourceCulture);
            }
        }
        
        internal static string T_Lbl_ImageFile {
            get {
                return ResourceManager.GetString("T_Lbl_ImageFile", resourceCulture);
            }
        }
        
        internal static string T_Lbl_Input {
            get {
                return ResourceManager.GetString("T_Lbl_Input", resourceCulture);
            }
        }

        internal static string T_Lbl_InputDigital {
            get {
                return ResourceManager.GetString("T_Lbl_InputDigital", resourceCulture);
            }
        }
        
        internal static string T_Lbl_InputPassword {
            get {
                return ResourceManager.GetString("T_Lbl_InputPassword", resourceCulture);
            }
        }
        
        internal static string T_Lbl_LineNum {
            get {
                return ResourceManager.GetString("T_Lbl_LineNum", resourceCulture);
            }
        }
        
        internal static string T_Lbl_Matching {
            get {
                return ResourceManager.GetString("T_Lbl_Matching", resourceCulture);
            }
        }
        
        internal static string T_Lbl_Model {
            get {
                return ResourceManager.GetString("T_Lbl_Model", resourceCulture);
            }
        }
        
        internal static string T_Lbl_Model_RelFile {
            get {
                return ResourceManager.GetString("T_Lbl_Model_RelFile", resourceCulture);
            }
        }
        
        internal static string T_Lbl_ModelFile {
            get {
                return ResourceManager.GetString("T_Lbl_ModelFile", resourceCulture);
            }
        }
        
        internal static string T_Lbl_NotFound {
            get {
                return ResourceManager.GetString("T_Lbl_NotFound", resourceCulture);
            }
        }
        
        internal static string T_Lbl_Output {
            get {
                return ResourceManager.GetString("T_Lbl_Output", resourceCulture);
            }
        }
        
        internal static string T_Lbl_PassDescription {
            get {
                return ResourceManager.GetString("T_Lbl_PassDescription", resourceCulture);
            }
        }
        
        internal static string T_Lbl_Password {
            get {
                return ResourceManager.GetString("T_Lbl_Password", resourceCulture);
            }
        }
        
        internal static string T_Lbl_PatternFile {
            get {
                return ResourceManager.GetString("T_Lbl_PatternFile", resourceCulture);
            }
        }
        
        internal static string T_Lbl_Port {
            get {
                return ResourceManager.GetString("T_Lbl_Port", resourceCulture);
            }
        }
        
        internal static string T_Lbl_Preview {
            get {
                return ResourceManager.GetString("T_Lbl_Preview", resourceCulture);
            }
        }
        
        internal static string T_Lbl_RecDataFolder {
            get {
                return ResourceManager.GetString("T_Lbl_RecDataFolder", resourceCulture);
            }
        }
        
        internal static string T_Lbl_SearchChar {
            get {
                return ResourceManager.GetString("T_Lbl_SearchChar", resourceCulture);
            }
        }
        
        internal static string T_Lbl_SearchDirection {
            get {
                return ResourceManager.GetString("T_Lbl_SearchDirection", resourceCulture);
            }
        }
        
        internal static string T_Lbl_SendRece {
            get {
                return ResourceManager.GetString("T_Lbl_SendRece", resourceCulture);
            }
        }
        
        internal static string T_Lbl_Setting {
            get {
                return ResourceManager.GetString("T_Lbl_Setting", resourceCulture);
            }
        }
        
        internal static string T_Lbl_SewCond {
            get {
                return ResourceManager.GetString("T_Lbl_SewCond", resourceCulture);
            }
        }
        
        internal static string T_Lbl_SmpFile {
            get {
                return ResourceManager.GetString("T_Lbl_SmpFile", resourceCulture);
            }
        }
        
        internal static string T_Lbl_SmpInfo1 {
            get {
                return ResourceManager.GetString("T_Lbl_SmpInfo1", resourceCulture);
            }
        }
        
        internal static string T_Lbl_SmpInfo2 {
            get {
                return ResourceManager.GetString("T_Lbl_SmpInfo2", resourceCulture);
            }
        }
        
        internal static string T_Lbl_SmpInfo3 {
            get {
                return ResourceManager.GetString("T_Lbl_SmpInfo3", resourceCulture);
            }
        }
        
        internal static string T_Lbl_SmpInfo4 {
            get {
                return ResourceManager.GetString("T_Lbl_SmpInfo4", resourceCulture);
            }
        }
        
        internal static string T_Lbl_SmpInfo5 {
            get {
                return ResourceManager.GetString("T_Lbl_SmpInfo5", resourceCulture);
            }
        }
        
        internal static string T_Lbl_SmpInfo6 {
            get {
                return ResourceManager.GetString("T_Lbl_SmpInfo6", resourceCulture);
            }
        }
        
        internal static string T_Lbl_SmpPicNo {
            get {
                return ResourceManager.GetString("T_Lbl_SmpPicNo", resourceCulture);
            }
        }
        
        internal static string T_Lbl_Step1File {
            get {
                return ResourceManager.GetString("T_Lbl_Step1File", resourceCulture);
            }
        }
        
        internal static string T_Lbl_Step2File {
            get {
                return ResourceManager.GetString("T_Lbl_Step2File", resourceCulture);
            }
        }
        
        internal static string T_Lbl_TableFile {
            get {
                return ResourceManager.GetString("T_Lbl_TableFile", resourceCulture);
            }
        }
        
        internal static string T_Lbl_TalSetting {
            get {
                return ResourceManager.GetString("T_Lbl_TalSetting", resourceCulture);
            }
        }
        
        internal static string T_Lbl_UnitMs {
            get {
                return ResourceManager.GetString("T_Lbl_UnitMs", resourceCulture);
            }
        }
        
        internal static string T_Lbl_UpperLower {
            get {
                return ResourceManager.GetString("T_Lbl_UpperLower", resourceCulture);
            }
        }
        
        internal static string T_Lbl_UsrFile {
            get {
                return ResourceManager.GetString("T_Lbl_UsrFile", resourceCulture);
            }
        }
        
        internal static string T_Lbl_Wildcard {
            get {
                return ResourceManager.GetString("T_Lbl_Wildcard", resourceCulture);
            }
        }
        
        internal static string T_Lbl_ZenpaOutput {
            get {
                return ResourceManager.GetString("T_Lbl_ZenpaOutput", resourceCulture);
            }
        }
        
        internal static string T_Msg_Caution201 {
            get {
                return ResourceManager.GetString("T_Msg_Caution201", resourceCulture);
            }
        }
        
        internal static string T_Msg_Caution202 {
            get {
                return ResourceManager.GetString("T_Msg_Caution202", resourceCulture);
            }
        }
        
        internal static string T_Msg_Caution203 {
            get {
                return ResourceManager.GetString("T_Msg_Caution203", resourceCulture);
            }
        }
        
        internal static string T_Msg_Caution204 {
            get {
                return ResourceManager.GetString("T_Msg_Caution204", resourceCulture);
            }
        }
        
        internal static string T_Msg_Caution205 {
            get {
                return ResourceManager.GetString("T_Msg_Caution205", resourceCulture);
            }
        }
        
        internal static string T_Msg_Caution206 {
            get {
                return ResourceManager.GetString("T_Msg_Caution206", resourceCulture);
            }
        }
        
        internal static string T_Msg_Caution207 {
            get {
                return ResourceManager.GetString("T_Msg_Caution207", resourceCulture);
            }
        }
        
        internal static string T_Msg_Caution208 {
            get {
                return ResourceManager.GetString("T_Msg_Caution208", resourceCulture);
            }
        }
        
        internal static string T_Msg_Caution209 {
            get {
                return ResourceManager.GetString("T_Msg_Caution209", resourceCulture);
            }
        }
        
        internal static string T_Msg_Caution210 {
            get {
                return ResourceManager.GetString("T_Msg_Caution210", resourceCulture);
            }
        }
        
        internal static string T_Msg_Caution211 {
            get {
                return ResourceManager.GetString("T_Msg_Caution211", resourceCulture);
            }
        }
        
        internal static string T_Msg_CautionCodeNo {
            get {
                return ResourceManager.GetString("T_Msg_CautionCodeNo", resourceCulture);
            }
        }
        
        internal static string T_Msg_CautionTitle {
            get {
                return ResourceManager.GetString("T_Msg_CautionTitle", resourceCulture);
            }
        }
        
        internal static string T_Msg_Confirmation_001 {
            get {
                return ResourceManager.GetString("T_Msg_Confirmation_001", resourceCulture);
            }
        }
        
        internal static string T_Msg_Confirmation_002 {
            get {
                return ResourceManager.GetString("T_Msg_Confirmation_002", resourceCulture);
            }
        }
        
        internal static string T_Msg_Confirmation_003 {
            get {
                return ResourceManager.GetString("T_Msg_Confirmation_003", resourceCulture);
            }
        }
        
        internal static string T_Msg_Confirmation_004 {
            get {
                return ResourceManager.GetString("T_Msg_Confirmation_004", resourceCulture);
            }
        }
        
        internal static string T_Msg_Confirmation_005 {
            get {
                return ResourceManager.GetString("T_Msg_Confirmation_005", resourceCulture);
            }
        }

        internal static string T_Msg_Confirmation_006 {
            get {
                return ResourceManager.GetString("T_Msg_Confirmation_006", resourceCulture);
            }
        }
        
        internal static string T_Msg_ConfirmationCodeNo {
            get {
                return ResourceManager.GetString("T_Msg_ConfirmationCodeNo", resourceCulture);
            }
        }
        
        internal static string T_Msg_ConfirmationTitle {
            get {
                return ResourceManager.GetString("T_Msg_ConfirmationTitle", resourceCulture);
            }
        }
        
        internal static string T_Msg_Error401 {
            get {
                return ResourceManager.GetString("T_Msg_Error401", resourceCulture);
            }
        }
        
        internal static string T_Msg_Error402 {
            get {
                return ResourceManager.GetString("T_Msg_Error402", resourceCulture);
            }
        }
        
        internal static string T_Msg_Error403 {
            get {
                return ResourceManager.GetString("T_Msg_Error403", resourceCulture);
            }
        }
        
        internal static string T_Msg_Error404 {
            get {
                return ResourceManager.GetString("T_Msg_Error404", resourceCulture);
            }
        }
        
        internal static string T_Msg_Error405 {
            get {
                return ResourceManager.GetString("T_Msg_Error405", resourceCulture);
            }
        }
        
        internal static string T_Msg_Error406 {
            get {
                return ResourceManager.GetString("T_Msg_Error406", resourceCulture);
            }
        }
        
        internal static string T_Msg_Error407 {
            get {
                return ResourceManager.GetString("T_Msg_Error407", resourceCulture);
            }
        }
        
        internal static string T_Msg_Error408 {
            get {
                return ResourceManager.GetString("T_Msg_Error408", resourceCulture);
            }
        }
        
        internal static string T_Msg_Error409 {
            get {
                return ResourceManager.GetString("T_Msg_Error409", resourceCulture);
            }
        }
        
        internal static string T_Msg_Error410 {
            get {
                return ResourceManager.GetString("T_Msg_Error410", resourceCulture);
            }
        }
        
        internal static string T_Msg_Error411 {
            get {
                return ResourceManager.GetString("T_Msg_Error411", resourceCulture);
            }
        }
        
        internal static string T_Msg_Error412 {
            get {
                return ResourceManager.GetString("T_Msg_Error412", resourceCulture);
            }
        }
        
        internal static string T_Msg_Error413 {
            get {
                return ResourceManager.GetString("T_Msg_Error413", resourceCulture);
            }
        }
        
        internal static string T_Msg_Error414 {
            get {
                return ResourceManager.GetString("T_Msg_Error414", resourceCulture);
            }
        }

        internal static string T_Msg_Error415 {
            get {
                return ResourceManager.GetString("T_Msg_Error415", resourceCulture);
            }
        }
        
        internal static string T_Msg_Error416 {
            get {
                return ResourceManager.GetString("T_Msg_Error416", resourceCulture);
            }
        }
        
        internal static string T_Msg_Error417 {
            get {
                return ResourceManager.GetString("T_Msg_Error417", resourceCulture);
            }
        }
        
        internal static string T_Msg_Error418 {
            get {
                return ResourceManager.GetString("T_Msg_Error418", resourceCulture);
            }
        }
        
        internal static string T_Msg_Error419 {
            get {
                return ResourceManager.GetString("T_Msg_Error419", resourceCulture);
            }
        }
        
        internal static string T_Msg_Error420 {
            get {
                return ResourceManager.GetString("T_Msg_Error420", resourceCulture);
            }
        }
        
        internal static string T_Msg_Error421 {
            get {
                return ResourceManager.GetString("T_Msg_Error421", resourceCulture);
            }
        }
        
        internal static string T_Msg_Error422 {
            get {
                return ResourceManager.GetString("T_Msg_Error422", resourceCulture);
            }
        }
        
        internal static string T_Msg_Error423 {
            get {
                return ResourceManager.GetString("T_Msg_Error423", resourceCulture);
            }
        }
        
        internal static string T_Msg_Error424 {
            get {
                return ResourceManager.GetString("T_Msg_Error424", resourceCulture);
            }
        }
        
        internal static string T_Msg_Error425 {
            get {
                return ResourceManager.GetString("T_Msg_Error425", resourceCulture);
            }
        }
        
        internal static string T_Msg_Error426 {
            get {
                return ResourceManager.GetString("T_Msg_Error426", resourceCulture);
            }
        }
        
        internal static string T_Msg_Error427 {
            get {
                return ResourceManager.GetString("T_Msg_Error427", resourceCulture);
            }
        }
        
        internal static string T_Msg_Error428 {
            get {
                return ResourceManager.GetString("T_Msg_Error428", resourceCulture);
            }
        }
        
        internal static string T_Msg_Error429 {
            get {
                return ResourceManager.GetString("T_Msg_Error429", resourceCulture);
            }
        }

        internal static string T_Msg_Error430 {
            get {
                return ResourceManager.GetString("T_Msg_Error430", resourceCulture);
            }
        }
        
        internal static string T_Msg_Error431 {
            get {
                return ResourceManager.GetString("T_Msg_Error431", resourceCulture);
            }
        }
        
        internal static string T_Msg_ErrorCodeNo {
            get {
                return ResourceManager.GetString("T_Msg_ErrorCodeNo", resourceCulture);
            }
        }
        
        internal static string T_Msg_ErrorTitle {
            get {
                return ResourceManager.GetString("T_Msg_ErrorTitle", resourceCulture);
            }
        }
        
        internal static string T_NameSave {
            get {
                return ResourceManager.GetString("T_NameSave", resourceCulture);
            }
        }

        internal static string T_NewCreate {
            get {
                return ResourceManager.GetString("T_NewCreate", resourceCulture);
            }
        }
        
        internal static string T_No {
            get {
                return ResourceManager.GetString("T_No", resourceCulture);
            }
        }

        internal static string T_Normal {
            get {
                return ResourceManager.GetString("T_Normal", resourceCulture);
            }
        }
        
        internal static string T_Ok {
            get {
                return ResourceManager.GetString("T_Ok", resourceCulture);
            }
        }
        
        internal static string T_Open {
            get {
                return ResourceManager.GetString("T_Open", resourceCulture);
            }
        }
        
        internal static string T_OverSave {
            get {
                return ResourceManager.GetString("T_OverSave", resourceCulture);
            }
        }
        
        internal static string T_Parameter {
            get {
                return ResourceManager.GetString("T_Parameter", resourceCulture);
            }
        }
        
        internal static string T_PLKJ_SET {
            get {
                return ResourceManager.GetString("T_PLKJ_SET", resourceCulture);
            }
        }
        
        internal static string T_RangeCheck {
            get {
                return ResourceManager.GetString("T_RangeCheck", resourceCulture);
            }
        }
        
        internal static string T_ReadStart {
            get {
                return ResourceManager.GetString("T_ReadStart", resourceCulture);
            }
        }
        
        internal static string T_Reverse {
            get {
                return ResourceManager.GetString("T_Reverse", resourceCulture);
            }
        }
        
        internal static string T_Save {
            get {
                return ResourceManager.GetString("T_Save", resourceCulture);
            }
        }
        
        internal static string T_Search {
            get {
                return ResourceManager.GetString("T_Search", resourceCulture);
            }
        }
        
        internal static string T_Select {
            get {
                return ResourceManager.GetString("T_Select", resourceCulture);
            }
        }

        internal static string T_SelectCmp {
            get {
                return ResourceManager.GetString("T_SelectCmp", resourceCulture);
            }
        }
        
		internal static string T_SelectRecFolder {
			get {
				return ResourceManager.GetString("T_SelectRecFolder", resourceCulture);
			}
		}

        internal static string T_SewSampleInfo {
            get {
                return ResourceManager.GetString("T_SewSampleInfo", resourceCulture);
            }
        }
        
        internal static string T_Specify {
            get {
                return ResourceManager.GetString("T_Specify", resourceCulture);
            }
        }
        
        internal static string T_Stop {
            get {
                return ResourceManager.GetString("T_Stop", resourceCulture);
            }
        }
        
        internal static string T_Table {
            get {
                return ResourceManager.GetString("T_Table", resourceCulture);
            }
        }

		internal static string T_TableSave {
            get {
                return ResourceManager.GetString("T_TableSave", resourceCulture);
            }
        }
        
        internal static string T_Title_AddInfo {
            get {
                return ResourceManager.GetString("T_Title_AddInfo", resourceCulture);
            }
        }

        internal static string T_Title_CmpOpen {
            get {
                return ResourceManager.GetString("T_Title_CmpOpen", resourceCulture);
            }
        }
        
        internal static string T_Title_ComUsb {
            get {
                return ResourceManager.GetString("T_Title_ComUsb", resourceCulture);
            }
        }
        
        internal static string T_Title_FeedParameter {
            get {
                return ResourceManager.GetString("T_Title_FeedParameter", resourceCulture);
            }
        }
        
        internal static string T_Title_InputChopDuty {
            get {
                return ResourceManager.GetString("T_Title_InputChopDuty", resourceCulture);
            }
        }
        
        internal static string T_Title_Open {
            get {
                return ResourceManager.GetString("T_Title_Open", resourceCulture);
            }
        }

        internal static string T_Title_PassAuthor {
            get {
                return ResourceManager.GetString("T_Title_PassAuthor", resourceCulture);
            }
        }
        
        internal static string T_Title_Save {
            get {
                return ResourceManager.GetString("T_Title_Save", resourceCulture);
            }
        }

        internal static string T_Title_Search {
            get {
                return ResourceManager.GetString("T_Title_Search", resourceCulture);
            }
        }
        
        internal static string T_Title_SelectKino {
            get {
                return ResourceManager.GetString("T_Title_SelectKino", resourceCulture);
            }
        }
        
        internal static string T_Title_SelectTableCmp {
            get {
                return ResourceManager.GetString("T_Title_SelectTableCmp", resourceCulture);
            }
        }
        
        internal static string T_Title_SelectTableUser {
            get {
                return ResourceManager.GetString("T_Title_SelectTableUser", resourceCulture);
            }
        }
        
        internal static string T_Title_SetHead {
            get {
                return ResourceManager.GetString("T_Title_SetHead", resourceCulture);
            }
        }
        
        internal static string T_Title_SmpInfo {
            get {
                return ResourceManager.GetString("T_Title_SmpInfo", resourceCulture);
            }
        }
        
        internal static string T_Title_SmpOpen {
            get {
                return ResourceManager.GetString("T_Title_SmpOpen", resourceCulture);
            }
        }
        
        internal static string T_Title_VerInfo {
            get {
                return ResourceManager.GetString("T_Title_VerInfo", resourceCulture);
            }
        }
        
        internal static string T_ValSet {
            get {
                return ResourceManager.GetString("T_ValSet", resourceCulture);
            }
        }
        
        internal static string T_WriteStart {
            get {
                return ResourceManager.GetString("T_WriteStart", resourceCulture);
            }
        }
        
        internal static string T_Yes {
            get {
                return ResourceManager.GetString("T_Yes", resourceCulture);
            }
        }
    }
}
