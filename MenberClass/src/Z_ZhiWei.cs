/*
 * Holds one record of eleven values, an int Z_ID and ten strings. Each sits behind an
 * expression-bodied get/set property that reads or writes its field directly, with no checks.
 */
namespace MenberClass
{
    public class Z_ZhiWei
    {

        /// <summary>
        /// Z_ID is an int that starts at 0; the class never assigns or increments it.
        /// </summary>
        private int _id;

        /// <summary>
        /// zwid is a separate string from Z_ID, and nothing keeps the two consistent.
        /// </summary>
        private string _zwid;

        private string _partment;

        private string _gongZuoZhiZe;

        private string _gongZuoZhiWei;

        private string _gangWeiYaoQiu;

        private string _jiNengYaoQiu;

        private string _fuLiDaiYu;

        private string _zhaoPinZhuangTai;

        /// <summary>
        /// Z_ZhaoPinRenShu is a string, not a number. Arithmetic or comparison on it needs parsing
        /// by the caller, which must handle null and non-numeric text.
        /// </summary>
        private string _zhaoPinRenShu;

        private string _beiZhu;

        public int Z_ID
        {
            get => this._id;
            set => this._id = value;
        }

        public string zwid
        {
            get => this._zwid;
            set => this._zwid = value;
        }

        /// <summary>
        /// Z_partment uses a lower-case word after its prefix, unlike the other Z_ properties.
        /// </summary>
        public string Z_partment
        {
            get => this._partment;
            set => this._partment = value;
        }

        public string Z_GongZuoZhiZe
        {
            get => this._gongZuoZhiZe;
            set => this._gongZuoZhiZe = value;
        }

        public string Z_GongZuoZhiWei
        {
            get => this._gongZuoZhiWei;
            set => this._gongZuoZhiWei = value;
        }

        public string Z_GangWeiYaoQiu
        {
            get => this._gangWeiYaoQiu;
            set => this._gangWeiYaoQiu = value;
        }

        public string Z_JiNengYaoQiu
        {
            get => this._jiNengYaoQiu;
            set => this._jiNengYaoQiu = value;
        }

        public string Z_FuLiDaiYu
        {
            get => this._fuLiDaiYu;
            set => this._fuLiDaiYu = value;
        }

        public string Z_ZhaoPinZhuangTai
        {
            get => this._zhaoPinZhuangTai;
            set => this._zhaoPinZhuangTai = value;
        }

        public string Z_ZhaoPinRenShu
        {
            get => this._zhaoPinRenShu;
            set => this._zhaoPinRenShu = value;
        }

        public string Z_BeiZhu
        {
            get => this._beiZhu;
            set => this._beiZhu = value;
        }
    }
}
