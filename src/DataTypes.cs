namespace calib323_pc
{
    //キャリブデータ 管理構造体（fmMain の AdcCalib）
    struct AdcType
    {
        /// <summary>
        /// False marks the channel unused; ZS start then refuses it with a message and sends
        /// nothing to the board.
        /// </summary>
        public bool[] chk;      //使用CH
        public int[] rangeIdx;
        public int[] chopIdx;
        public int[] fwIdx;
        public int[] Zsr;       //ZSレジスタ
        public int[] Fsr;       //FSレジスタ
        /// <summary>
        /// A range change confirmed with Yes sets this back to 0 and clears the ZS label.
        /// </summary>
        public int[] zsEnd;     //ZSキャリブレーション終了
        public int[] fsEnd;     //FSキャリブレーション終了
        public int Ava;
        public int selfZsr;     //ZS・セルフキャリブレーション結果
    }

    //EEPROM・ファイル データ構造体
    struct RomDataType
    {
        public bool[] chk;
        public int[] calib;     //0:FS終了 1:ZS終了 2:未実施
        public int[] rangeIdx;
        public int[] chopIdx;
        public int[] fwIdx;
        public int[] Zs;
        public int[] Fs;
    }

    //モニタ設定
    struct MonType
    {
        public int[] chopIdx;
        public int[] fwIdx;
    }
}
