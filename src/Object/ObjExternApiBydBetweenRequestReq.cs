/*
 * Holds the fields of one outgoing request: a reqAction string and six string slots, reqData0
 * through reqData5, each null until set.
 */
namespace TelsaVan.CompanyUserPc.Object
{
    /// <summary>
    /// Req
    /// </summary>
    public class ObjExternApiBydBetweenRequestReq
    {
        public string reqAction { get; set; }
        public string reqData0 { get; set; }
        public string reqData1 { get; set; }
        public string reqData2 { get; set; }
        public string reqData3 { get; set; }
        public string reqData4 { get; set; }
        public string reqData5 { get; set; }
    }
}
