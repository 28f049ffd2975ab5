/*
 * Migration with empty Up and Down bodies, so applying or reverting it changes no table or column.
 * Entity Framework still records it in its migration history. Its BuildTargetModel matches the
 * previous migration's model, with Cake and CakeProvider each keyed by a six-character string
 * code.
 */
using Microsoft.EntityFrameworkCore.Migrations;
using System;
using CakeMngt.Context;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;

namespace CakeMngt.Migrations
{
    [DbContext(typeof(CakeDbContext))]
    [Migration("20221115132235_okekoe")]
    public partial class okekoe : Migration
    {
        /// <summary>
        /// No schema operations run here, so the migration serves only as a recorded step.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
        }

        /// <summary>
        /// Reverting likewise runs no operations, so rolling back past this step leaves the schema
        /// unchanged.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
        }

        /// <summary>
        /// Describes the model as it stands once this migration is applied, and it matches the
        /// earlier target model line for line.
        /// </summary>
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
#pragma warning disable 612, 618
            modelBuilder
                .HasAnnotation("ProductVersion", "3.1.0")
                .HasAnnotation("Relational:MaxIdentifierLength", 128)
                .HasAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

            // Cake keeps its six-character string key, its bigint price and weight, and a required
            // datetime2 expiry date.
            modelBuilder.Entity("CakeMngt.Models.Cake", b =>
                {
                    b.Property<string>("CakeCode")
                        .HasColumnType("nvarchar(6)")
                        .HasMaxLength(6);

                    b.Property<string>("CakeName")
                        .HasColumnType("nvarchar(max)");

                    b.Property<long>("CakePrice")
                        .HasColumnType("bigint");

                    b.Property<long>("CakeWeigh")
                        .HasColumnType("bigint");

                    b.Property<DateTime>("ExpiredDate")
                        .HasColumnType("datetime2");

                    b.HasKey("CakeCode");

                    b.ToTable("Cakes");
                });

            modelBuilder.Entity("CakeMngt.Models.CakeProvider", b =>
                {
                    b.Property<string>("ProviderCode")
                        .HasColumnType("nvarchar(6)")
                        .HasMaxLength(6);

                    b.Property<string>("ProviderName")
                        .HasColumnType("nvarchar(max)");

                    b.HasKey("ProviderCode");

                    b.ToTable("CakeProviders");
                });
#pragma warning restore 612, 618
        }
    }
}
