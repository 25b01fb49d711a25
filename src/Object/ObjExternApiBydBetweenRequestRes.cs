/*
 * Groups the response shapes for these requests. Every nested class carries the same statusCode,
 * statusMessage and responseTime members and differs only in data. In SendPostRequestRes data is a
 * plain string, in SendPostStoreListRes it wraps a store list, and in SendPostStoreMappingRes it
 * holds one mapping result.
 */
using System;
using System.Collections.Generic;

namespace TelsaVan.CompanyUserPc.Object
{
    /// <summary>
    /// Res
    /// </summary>
    public class ObjExternApiBydBetweenRequestRes
    {
        /// <summary>
        /// Request Post Public
        /// </summary>
        public class SendPostRequestRes
        {
            public int statusCode { get; set; }
            public string statusMessage { get; set; }
            public string responseTime { get; set; }
            public string data { get; set; }
        }

        /// <summary>
        /// Request Post - Store list
        /// </summary>
        public class SendPostStoreListRes
        {
            public int statusCode { get; set; }
            public string statusMessage { get; set; }
            public string responseTime { get; set; }
            /// <summary>
            /// Unlike the plain string in SendPostRequestRes, data here is an object, so the stores
            /// are reached through data.agencyList.
            /// </summary>
            public PostStoreListResData data { get; set; }

            public class PostStoreListResData
            {
                public List<StoreData> agencyList { get; set; }
            }

            public class StoreData
            {
                public string storeId { get; set; }
                public string storeName { get; set; }
                public string deliveryAgentId { get; set; }
                public string bizNo { get; set; }
                public string ownerName { get; set; }
                public string phoneNo { get; set; }
                public string phoneSubNo { get; set; }
                public string address { get; set; }
                public string detailAddress { get; set; }
                /// <summary>
                /// Each store carries its own isMapping flag and mappingTime, both kept as
                /// received; mappingTime stays a string and is not parsed.
                /// </summary>
                public bool isMapping { get; set; }
                public string agencyCode { get; set; }
                public string mappingTime { get; set; }
            }
        }

        /// <summary>
        /// Request POST - Store mapping
        /// </summary>
        public class SendPostStoreMappingRes
        {
            public int statusCode { get; set; }
            public string statusMessage { get; set; }
            public string responseTime { get; set; }
            /// <summary>
            /// Holds the result for a single store, repeating StoreData's storeId, agencyCode,
            /// deliveryAgentId, isMapping and mappingTime fields.
            /// </summary>
            public PostStoreMappingResData data { get; set; }

            public class PostStoreMappingResData
            {
                public string storeId { get; set; }
                public string agencyCode { get; set; }
                public string deliveryAgentId { get; set; }
                public bool isMapping { get; set; }
                public string mappingTime { get; set; }
            }
        }
    }
}
