/*
 * A category as returned by the categories endpoint. Each JsonProperty maps one snake_case JSON
 * name onto a property.
 */
using Newtonsoft.Json;

namespace LorvoNo.Models
{
    public class Category
    {
        /// <summary>
        /// Keys missing from the JSON leave their property at its default: 0 for the numbers and
        /// null for the strings.
        /// </summary>
        [JsonProperty("term_id")]
        public int TermId { get; set; }

        [JsonProperty("name")]
        public string Name { get; set; }

        [JsonProperty("slug")]
        public string Slug { get; set; }

        [JsonProperty("term_group")]
        public long TermGroup { get; set; }

        [JsonProperty("term_taxonomy_id")]
        public long TermTaxonomyId { get; set; }

        [JsonProperty("taxonomy")]
        public string Taxonomy { get; set; }

        [JsonProperty("description")]
        public string Description { get; set; }

        [JsonProperty("parent")]
        public long Parent { get; set; }

        [JsonProperty("count")]
        public long Count { get; set; }

        [JsonProperty("filter")]
        public string Filter { get; set; }
    }
}
