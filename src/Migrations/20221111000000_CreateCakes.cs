/*
 * Defines the schema step that creates the Cakes table and the step that removes it. Up runs when
 * the context migrates forward past this migration, and Down drops the table again when rolling
 * back. The columns match the Cake model, with CakeCode as the key.
 */
using System;
using CakeMngt.Context;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

namespace CakeMngt.Migrations
{
    [DbContext(typeof(CakeDbContext))]
    [Migration("20221111000000_CreateCakes")]
    public partial class CreateCakes : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.CreateTable(
                name: "Cakes",
                columns: table => new
                {
                    CakeCode = table.Column<string>(maxLength: 6, nullable: false),
                    CakeName = table.Column<string>(nullable: true),
                    CakePrice = table.Column<long>(nullable: false),
                    CakeWeigh = table.Column<long>(nullable: false),
                    ExpiredDate = table.Column<DateTime>(nullable: false)
                },
                constraints: table =>
                {
                    // CakeCode alone is the key, so saving a second row with the same code fails.
                    table.PrimaryKey("PK_Cakes", x => x.CakeCode);
                });
        }

        protected override void Down(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.DropTable(
                name: "Cakes");
        }
    }
}
