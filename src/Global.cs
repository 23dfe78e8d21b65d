namespace PLKJ_SET
{
    //===================================================================================
    // 共通.プログラム全体で共有するデータ
    //===================================================================================
    static class Global
    {
        // モード・デジタル(定義ファイルと開いたテーブルの値)
        public static Modes GlobalModes = new Modes();

        // 送りパラメータ
        public static Okuri GlobalOkuri = new Okuri();
    }
}
