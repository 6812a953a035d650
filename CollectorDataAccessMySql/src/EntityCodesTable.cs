/*
 * Maps rows of the entitycodes table, keyed by id, to and from EntityCodesDto. Besides the name,
 * validity and city sticker settings, each row has fifteen nullable int columns literally named 1
 * to 15. The Column attributes bind those columns to the properties one to fifteen. Both
 * conversions copy all twenty fields unchanged.
 */
using Collector.DataContracts.Dtos;
using PetaPoco;

namespace Collector.DataAccess.MySql
{
    [TableName("entitycodes")]
    [PrimaryKey("id")]
    public class EntityCodesTable
    {
        public int id { get; set; }
        public string name { get; set; }
        public bool isvalid { get; set; }
        public bool chargeCityStkr { get; set; }
        /// <summary>
        /// A plain int, so an unset cityStkrStartYear reads 0.
        /// </summary>
        public int cityStkrStartYear { get; set; }

        /// <summary>
        /// C# identifiers cannot start with a digit, so each Column attribute binds a property to
        /// the column named by a number, for example property five to column 5. Renaming a property
        /// keeps the mapping, but changing the string moves it to another column.
        /// </summary>
        [Column("1")] public int? one { get; set; }
        [Column("2")] public int? two { get; set; }
        [Column("3")] public int? three { get; set; }
        [Column("4")] public int? four { get; set; }
        [Column("5")] public int? five { get; set; }
        [Column("6")] public int? six { get; set; }
        [Column("7")] public int? seven { get; set; }
        [Column("8")] public int? eight { get; set; }
        [Column("9")] public int? nine { get; set; }
        [Column("10")] public int? ten { get; set; }
        [Column("11")] public int? eleven { get; set; }
        [Column("12")] public int? twelve { get; set; }
        [Column("13")] public int? thirteen { get; set; }
        [Column("14")] public int? fourteen { get; set; }
        [Column("15")] public int? fifteen { get; set; }

        public EntityCodesTable()
        {
        }

        public EntityCodesDto asDto()
        {
            return new EntityCodesDto
            {
                id = id,
                name = name,
                isvalid = isvalid,
                one = one,
                two = two,
                three = three,
                four = four,
                five = five,
                six = six,
                seven = seven,
                eight = eight,
                nine = nine,
                ten = ten,
                eleven = eleven,
                twelve = twelve,
                thirteen = thirteen,
                fourteen = fourteen,
                fifteen = fifteen,
                chargeCityStkr = chargeCityStkr,
                cityStkrStartYear = cityStkrStartYear
            };
        }

        /// <summary>
        /// Copies the five scalar fields first and then the fifteen numbered ones; null entries
        /// stay null.
        /// </summary>
        public EntityCodesTable(EntityCodesDto dto)
        {
            id = dto.id;
            name = dto.name;
            isvalid = dto.isvalid;
            chargeCityStkr = dto.chargeCityStkr;
            cityStkrStartYear = dto.cityStkrStartYear;

            one = dto.one;
            two = dto.two;
            three = dto.three;
            four = dto.four;
            five = dto.five;
            six = dto.six;
            seven = dto.seven;
            eight = dto.eight;
            nine = dto.nine;
            ten = dto.ten;
            eleven = dto.eleven;
            twelve = dto.twelve;
            thirteen = dto.thirteen;
            fourteen = dto.fourteen;
            fifteen = dto.fifteen;
        }
    }
}
