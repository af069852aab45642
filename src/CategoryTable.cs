/*
 * Maps one row of the categories table: a good's id, its name, and the counter that Graphics reads
 * and upserts.
 */
using Postgrest.Attributes;
using Postgrest.Models;

namespace Marketing
{
    [Table("categories")]
    public class CategoryTable : BaseModel
    {
        [PrimaryKey("category_id", false)]
        public int CategoryID { get; set; }

        [Column("category_name")]
        public string CategoryName { get; set; }

        [Column("category_counter")]
        public int CategoryCounter { get; set; }
    }
}
