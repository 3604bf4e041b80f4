namespace DALSALOR
{
    /** defines generic group list structure **/
    public class RxGroupList
    {
        public string alias;
        /// <summary>
        /// Set independently of groups.Length; nothing here keeps them equal.
        /// </summary>
        public int total;
        public string[] groups;
    }
}
