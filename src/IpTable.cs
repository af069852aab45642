/*
 * Maps one row of the ip table: a numeric id and an address string.
 */
using Postgrest.Attributes;
using Postgrest.Models;

namespace Marketing
{
    [Table("ip")]
    public class IpTable : BaseModel
    {
        [PrimaryKey("ip_id", false)]
        public int IpId { get; set; }

        [Column("ip_value")]
        public string IpValue { get; set; }
    }
}
