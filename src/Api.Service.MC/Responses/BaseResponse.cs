/*
 * The common result shape is a Success flag plus an ErrorMessage string.
 */
using System;

namespace Api.Service.MC.Responses
{
    public class BaseResponse
    {
        public String ErrorMessage { get; set; }
        public bool Success { get; set; }
    }
}
