/*
 * Data shapes for reading control values out of JSON with Newtonsoft.Json. The result wrapper
 * exposes the payload under a "Result" property. The payload carries a string-keyed dictionary of
 * control values plus status fields such as IsCompleted, IsFaulted and IsCanceled.
 */
using Brabenia.WebUI.Shared.Common;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;

namespace Brabenia.Domain.Entities
{
    public class ControlsContextValueVm
    {
        /// <summary>
        /// The attribute fixes the JSON name. The empty dictionary means a payload without this
        /// property still yields a usable, empty map.
        /// </summary>
        [JsonProperty("ControlsValues")]
        public IDictionary<string, MControlValue> ControlsValues { get; set; } = new Dictionary<string, MControlValue>();

        public int Id { get; set; }
        public object Exception { get; set; }
        public int Status { get; set; }
        public bool IsCanceled { get; set; }
        public bool IsCompleted { get; set; }
        public int CreationOptions { get; set; }
        public object AsyncState { get; set; }
        public bool IsFaulted { get; set; }
    }
    
    public class ControlsContextValueResult
    {
        [JsonProperty("Result")]
        public ControlsContextValueVm Result { get; set; }
    }
}
