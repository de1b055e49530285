/*
 * Defines the Entity Framework Core model for a MySQL database and the classes its rows load into.
 * Each context instance reads its connection string from config.txt in the executable's folder.
 * OnModelCreating then sets keys, view mappings, column lengths and MySQL enum types before the
 * first query. Three header classes, tb_beli, tb_jual and tb_jual_titip, each own a details list
 * joined to their line class by a foreign key, so a header can load or save its lines with it. The
 * keyless view and query shapes are only read.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata;
using ObraNix.Models;

namespace PelreRix.Models;

public partial class jaya_makmurContext : DbContext
{
    /// <summary>
    /// Runs for every context instance, including ones built with the options constructor, so
    /// config.txt must exist either way. The whole file text is passed unchanged as the connection
    /// string, with no trimming. A missing file throws from File.ReadAllText before any database
    /// work.
    /// </summary>
    protected override void OnConfiguring(DbContextOptionsBuilder optionsBuilder)
    {
        string str = File.ReadAllText(Application.StartupPath + "\\config.txt");
        // ServerVersion.AutoDetect opens a connection to ask the server for its version. A wrong
        // connection string or an unreachable server therefore fails here, when the context is
        // first used, rather than at a later query.
        optionsBuilder.UseMySql(str, ServerVersion.AutoDetect(str));
    }

    /// <summary>
    /// Keeps the caller's options, but OnConfiguring still runs afterward and applies UseMySql with
    /// the file's connection string.
    /// </summary>
    public jaya_makmurContext(DbContextOptions<jaya_makmurContext> options)
        : base(options)
    {
    }
    /// <summary>
    /// With this constructor, all provider setup comes from OnConfiguring.
    /// </summary>
    public jaya_makmurContext()
    {
    }

    public virtual DbSet<barang_view> barang_view { get; set; }

    public virtual DbSet<tb_nota_titip_view> tb_nota_titip_view { get; set; }

    /// <summary>
    /// Sets with no ToView call below map by EF convention to a table named after the property, so
    /// renaming one of them changes the table EF queries. These are tb_barang, tb_beli,
    /// tb_beli_detail, tb_jual, tb_jual_detail, tb_kartu_stok, tb_konsumen, tb_supplier, tb_user
    /// and tb_usaha.
    /// </summary>
    public virtual DbSet<tb_barang> tb_barang { get; set; }

    public virtual DbSet<tb_beli> tb_beli { get; set; }

    public virtual DbSet<tb_beli_detail> tb_beli_detail { get; set; }

    public virtual DbSet<tb_jual> tb_jual { get; set; }

    public virtual DbSet<tb_jual_detail> tb_jual_detail { get; set; }

    public virtual DbSet<tb_kartu_stok> tb_kartu_stok { get; set; }

    public virtual DbSet<tb_konsumen> tb_konsumen { get; set; }

    public virtual DbSet<tb_supplier> tb_supplier { get; set; }

    public virtual DbSet<tb_user> tb_user { get; set; }

    public virtual DbSet<barang_stok_view> barang_stok_view { get; set; }

    public virtual DbSet<tb_beli_view> tb_beli_view { get; set; }

    public virtual DbSet<tb_usaha> tb_usaha { get; set; }

    public virtual DbSet<tb_nota_view> tb_nota_view { get; set; }

    public virtual DbSet<tb_jual_titip> tb_jual_titip { get; set; }

    public virtual DbSet<tb_jualtitip_detail> tb_jualtitip_detail { get; set; }

    public virtual DbSet<nota_jual_kasir_query> nota_jual_kasir_query { get; set; }

    public virtual DbSet<barang_nota_jual_query> barang_nota_jual_query { get; set; }

    protected override void OnModelCreating(ModelBuilder modelBuilder)
    {
        // Used as the schema-level charset and collation when EF creates the database. Comparisons
        // on columns that take utf8mb4_general_ci ignore case.
        modelBuilder
            .UseCollation("utf8mb4_general_ci")
            .HasCharSet("utf8mb4");

        modelBuilder.Entity<tb_usaha>(entity =>
        {
            // nama is the whole key, so two rows with the same nama cannot be tracked at once. EF
            // also refuses to change nama on a tracked entity.
            entity.HasKey(e => e.nama);

        });

        modelBuilder.Entity<tb_jual_titip>(entity =>
        {
            entity.HasKey(e => e.id_jual_titip).HasName("PRIMARY");

            // Mapped to a view, so migrations neither create nor alter it. The key and the
            // relationship below still let rows be tracked and let Include load details whose
            // id_jual_titip matches.
            entity.ToView("tb_jual_titip");
            entity.HasMany(e => e.details).WithOne().HasForeignKey(d => d.id_jual_titip);
        });

        // Read only through FromSqlRaw in PenjualanClass.
        modelBuilder.Entity<tb_jual_titip_query>().HasNoKey();

        modelBuilder.Entity<tb_jualtitip_detail>(entity =>
        {
            entity.HasKey(e => e.id).HasName("PRIMARY");

            // Keyed on id so lines can be tracked and fixed up into a tb_jual_titip's details
            // list.
            entity.ToView("tb_jualtitip_detail");
        });

        modelBuilder.Entity<nota_jual_kasir_query>(entity =>
        {
            entity.HasKey(e => e.id_jual).HasName("PRIMARY");

            // Because id_jual is the key, a tracking query returns one instance per id_jual. Two
            // view rows with the same id_jual would come back as the same object.
            entity.ToView("nota_jual_kasir_query");

        });

        modelBuilder.Entity<barang_nota_jual_query>(entity =>
        {
            // Keyless, so rows are never tracked, cannot be saved and are returned even when
            // duplicated. The same holds for the keyless views below.
            entity.HasNoKey();

            entity.ToView("barang_nota_jual_query");
        });

        modelBuilder.Entity<tb_nota_titip_view>(entity =>
        {
            entity.HasNoKey();

            entity.ToView("tb_nota_titip_view");
        });

        modelBuilder.Entity<barang_stok_view>(entity =>
        {
            entity.HasKey(e => e.kode_barang).HasName("PRIMARY");

            // Keyed on kode_barang, so in a tracking query every row for one item code resolves to
            // a single instance.
            entity.ToView("barang_stok_view");
        });

        modelBuilder.Entity<tb_beli_view>(entity =>
        {
            entity.HasNoKey();

            entity.ToView("tb_beli_view");
        });

        modelBuilder.Entity<tb_nota_view>(entity =>
        {
            entity.HasNoKey();

            entity.ToView("tb_nota_view");
        });

        modelBuilder.Entity<barang_view>(entity =>
        {
            entity.HasNoKey().ToView("barang_view");

            entity.Property(e => e.kode_barang)
                .IsRequired()
                .HasMaxLength(50);
            entity.Property(e => e.nama_barang).HasMaxLength(50);
        });

        modelBuilder.Entity<tb_barang>(entity =>
        {
            entity.HasKey(e => e.kode_barang).HasName("PRIMARY");

            entity.Property(e => e.kode_barang).HasMaxLength(50);
            // Held as a string in the model, while MySQL accepts only 'Y', 'N' or NULL for this
            // column.
            entity.Property(e => e.isJual).HasColumnType("enum('Y','N')");
            entity.Property(e => e.jenis).HasMaxLength(50);
            entity.Property(e => e.keterangan).HasMaxLength(255);
            entity.Property(e => e.merk).HasMaxLength(50);
            entity.Property(e => e.nama_barang).HasMaxLength(50);
            entity.Property(e => e.satuan).HasMaxLength(50);
        });

        modelBuilder.Entity<tb_beli>(entity =>
        {
            entity.HasKey(e => e.id_beli).HasName("PRIMARY KEY");
            // Lines link through tb_beli_detail.id_nota and have no navigation back to the header.
            // Because id_nota is a non-nullable string, the relationship is required, and EF's
            // default cascade deletes tracked lines when their header is deleted.
            entity.HasMany(e => e.details).WithOne().HasForeignKey(d => d.id_nota);
        });

        modelBuilder.Entity<tb_beli_detail>(entity =>
        {
            entity.HasKey(e => e.id).HasName("PRIMARY KEY");

            // The index name matters only when EF creates the schema.
            entity.HasIndex(e => e.kode_barang, "kode_barang");

            entity.Property(e => e.id).HasMaxLength(50);
            entity.Property(e => e.id_nota)
                .IsRequired()
                .HasMaxLength(50);
            entity.Property(e => e.kode_barang)
                .IsRequired()
                .HasMaxLength(50);
            entity.Property(e => e.nama_barang)
                .IsRequired()
                .HasMaxLength(150);
        });

        modelBuilder.Entity<tb_jual>(entity =>
        {
            entity.HasKey(e => e.id_jual).HasName("PRIMARY");
            // Same header and lines pattern as tb_beli, keyed on tb_jual_detail.id_jual.
            entity.HasMany(e => e.details).WithOne().HasForeignKey(d => d.id_jual);

            entity.Property(e => e.id_jual).HasMaxLength(50);
            entity.Property(e => e.kode_konsumen).HasMaxLength(50);
            // EF leaves the column out of the INSERT when status_bayar is null on a new entity, so
            // the database default applies. A tb_jual saved with status_bayar null is stored as
            // 'N', while "Y" is sent as given.
            entity.Property(e => e.status_bayar)
                .HasDefaultValueSql("'N'")
                .HasColumnType("enum('Y','N')");
            // MySQL datetime keeps no time zone, so a DateTime's Kind does not survive a round
            // trip.
            entity.Property(e => e.tgl_jual).HasColumnType("datetime");
        });

        modelBuilder.Entity<tb_jual_detail>(entity =>
        {
            entity.HasKey(e => e.id).HasName("PRIMARY");

            entity.HasIndex(e => e.id_jual, "id_jual");

            entity.HasIndex(e => e.id_member, "id_member");

            entity.HasIndex(e => e.kode_barang, "kode_barang");

            entity.Property(e => e.id).HasMaxLength(50);
            entity.Property(e => e.id_jual)
                .IsRequired()
                .HasMaxLength(50);
            // Marked required, so inserting a line with id_member null fails.
            entity.Property(e => e.id_member)
                .IsRequired()
                .HasMaxLength(50);
            entity.Property(e => e.kode_barang)
                .IsRequired()
                .HasMaxLength(50);
            entity.Property(e => e.tgl_tambah).HasColumnType("datetime");
            entity.Property(e => e.tipe_harga).HasMaxLength(50);
        });

        modelBuilder.Entity<tb_kartu_stok>(entity =>
        {
            entity.HasKey(e => e.id).HasName("PRIMARY");

            entity.Property(e => e.id).HasMaxLength(50);
            entity.Property(e => e.id_nota).HasMaxLength(50);
            entity.Property(e => e.kode_barang).HasMaxLength(50);
            // Every column here except id may be NULL, so a ledger row can lack a date, nota or
            // item.
            entity.Property(e => e.tanggal).HasColumnType("datetime");
        });

        modelBuilder.Entity<tb_konsumen>(entity =>
        {
            entity.HasKey(e => e.kode).HasName("PRIMARY");

            entity.Property(e => e.kode).HasMaxLength(50);
            entity.Property(e => e.alamat).HasMaxLength(50);
            entity.Property(e => e.grupharga).HasMaxLength(50);
            entity.Property(e => e.kota).HasMaxLength(50);
            entity.Property(e => e.nama).HasMaxLength(50);
            entity.Property(e => e.provinsi).HasMaxLength(50);
        });

        modelBuilder.Entity<tb_supplier>(entity =>
        {
            entity.HasKey(e => e.kode).HasName("PRIMARY");

            entity.Property(e => e.kode).HasMaxLength(50);
            entity.Property(e => e.alamat).HasMaxLength(225);
            entity.Property(e => e.atasnama).HasMaxLength(50);
            entity.Property(e => e.bank).HasMaxLength(225);
            entity.Property(e => e.kota).HasMaxLength(225);
            entity.Property(e => e.nama).HasMaxLength(50);
            entity.Property(e => e.norek).HasMaxLength(225);
            entity.Property(e => e.provinsi).HasMaxLength(225);
        });

        modelBuilder.Entity<tb_user>(entity =>
        {
            entity.HasKey(e => e.user).HasName("PRIMARY");

            entity.Property(e => e.user).HasMaxLength(50);
            entity.Property(e => e.password).HasMaxLength(50);
        });

        // Runs last, so a partial implementation can override any mapping above. With no
        // implementing declaration the call does nothing.
        OnModelCreatingPartial(modelBuilder);
    }

    partial void OnModelCreatingPartial(ModelBuilder modelBuilder);
}

/// <summary>
/// Only kode_barang is required. The cost price, the five harga_jual tiers and stok may all be
/// null, so readers must handle missing values.
/// </summary>
public class tb_barang
{
    public string kode_barang { get; set; } = null!;

    public string? nama_barang { get; set; }

    public string? jenis { get; set; }

    public string? merk { get; set; }

    public string? satuan { get; set; }

    public double? hargapokok { get; set; }

    public double? harga_jual1 { get; set; }

    public double? harga_jual2 { get; set; }

    public double? harga_jual3 { get; set; }

    public double? harga_jual4 { get; set; }

    public double? harga_jual5 { get; set; }

    public double? stok { get; set; }

    public string? keterangan { get; set; }

    public string? isJual { get; set; }
}

/// <summary>
/// details stays null, not empty, when a header is read without Include and none of its lines are
/// already tracked.
/// </summary>
public class tb_beli
{
    public string id_beli { get; set; } = null!;

    public DateTime tgl_beli { get; set; }

    public DateTime tgl_tempo { get; set; }

    public string kode_supplier { get; set; } = null!;

    public string status_bayar { get; set; } = null!;

    public double? total_hpp { get; set; }

    public List<tb_beli_detail> details { get; set; } = null!;

}

/// <summary>
/// id_nota holds the owning tb_beli's id_beli. qty is required, while harga_beli and subtotal may
/// be null.
/// </summary>
public class tb_beli_detail
{
    public string id_nota { get; set; } = null!;

    public string id { get; set; } = null!;

    public string kode_barang { get; set; } = null!;

    public string nama_barang { get; set; } = null!;

    public double qty { get; set; }

    public double? harga_beli { get; set; }

    public double? subtotal { get; set; }
}



/// <summary>
/// Keyless read shape. Because total_hpp and both dates are non-nullable, a NULL in the view makes
/// materializing that row throw.
/// </summary>
public class tb_beli_view
{
    public string id_beli { get; set; } = null!;

    public DateTime tgl_beli { get; set; }

    public DateTime tgl_tempo { get; set; }

    public string? nama { get; set; } = null!;

    public string? status_bayar { get; set; } = null!;

    public double total_hpp { get; set; }
}

/// <summary>
/// details links through tb_jual_detail.id_jual and, as with tb_beli, is null unless loaded or
/// assigned.
/// </summary>
public class tb_jual
{
    [System.ComponentModel.DataAnnotations.Display(Name="ID Jual")]
    public string id_jual { get; set; } = null!;

    [System.ComponentModel.DataAnnotations.Display(Name="Tanggal Jual")]
    public DateTime tgl_jual { get; set; }

    [System.ComponentModel.DataAnnotations.Display(Name="Kode Konsumen")]
    public string? status_bayar { get; set; }

    [System.ComponentModel.DataAnnotations.Display(Name="Total")]
    public string? kode_konsumen { get; set; }
    [System.ComponentModel.DataAnnotations.Display(Name="Status Bayar")]
    public double total_transaksi { get; set; }

    public double total_bayar { get; set; }

    public double? total_hpp { get; set; }
    public string? keterangan { get; set; }

    public List<tb_jual_detail> details { get; set; } = null!;

}

/// <summary>
/// Unlike tb_jual_detail, the cost fields here are non-nullable, so a NULL harga_hpp or
/// subtotal_hpp in the view throws when the row is read.
/// </summary>
public class tb_jualtitip_detail
{
    public string id_jual_titip { get; set; } = null!;

    public string id { get; set; } = null!;

    [System.ComponentModel.DataAnnotations.Display(Name="Kode Barang")]
    public string kode_barang { get; set; } = null!;

    [System.ComponentModel.DataAnnotations.Display(Name="Nama Barang")]
    public string nama_barang { get; set; } = null!;
    
    [System.ComponentModel.DataAnnotations.Display(Name="Qty Titip")]
    public double qty_titip { get; set; }
    
    [System.ComponentModel.DataAnnotations.Display(Name="Qty Kembali")]
    public double qty_kembali { get; set; }

    [System.ComponentModel.DataAnnotations.Display(Name="Harga Jual")]
    public double harga_jual { get; set; }

    [System.ComponentModel.DataAnnotations.Display(Name="Harga HPP")]
    public double harga_hpp { get; set; }

    [System.ComponentModel.DataAnnotations.Display(Name="Tipe Harga")]
    public string? tipe_harga { get; set; } = null!;

    [System.ComponentModel.DataAnnotations.Display(Name="Sub Total")]
    public double subtotal { get; set; }
    [System.ComponentModel.DataAnnotations.Display(Name="Subtotal Hpp")]
    public double subtotal_hpp { get; set; }
    [System.ComponentModel.DataAnnotations.Display(Name="Keterangan")]
    public string keterangan { get; set; } = null!;
}

/// <summary>
/// harga_hpp and subtotal_hpp are nullable, while qty, harga_jual and subtotal must always have
/// values.
/// </summary>
public class tb_jual_detail
{
    public string id_jual { get; set; } = null!;
    public string id { get; set; } = null!;
    [System.ComponentModel.DataAnnotations.Display(Name="Kode Barang")]

    public string kode_barang { get; set; } = null!;
    [System.ComponentModel.DataAnnotations.Display(Name="Nama Barang")]
    public string nama_barang { get; set; } = null!;
    public string id_member { get; set; } = null!;
    [System.ComponentModel.DataAnnotations.Display(Name="Qty")]

    public double qty { get; set; }
    [System.ComponentModel.DataAnnotations.Display(Name="Harga Jual")]

    public double harga_jual { get; set; }
    [System.ComponentModel.DataAnnotations.Display(Name="Tipe Harga")]

    public string? tipe_harga { get; set; } = null!;
    [System.ComponentModel.DataAnnotations.Display(Name="Subtotal")]
    public double subtotal { get; set; }
    [System.ComponentModel.DataAnnotations.Display(Name="HPP")]
    public double? harga_hpp { get; set; }
    [System.ComponentModel.DataAnnotations.Display(Name="Subtotal HPP")]
    public double? subtotal_hpp { get; set; }

    [System.ComponentModel.DataAnnotations.Required]
    [System.ComponentModel.DataAnnotations.Display(Name="Tanggal Jual")]
    public DateTime tgl_tambah { get; set; }
}

/// <summary>
/// Header for tb_jualtitip_detail lines, joined on id_jual_titip through details.
/// </summary>
public class tb_jual_titip
{
    public string id_jual_titip { get; set; } = null!;

    public DateTime tgl_jual { get; set; }

    public string kode_konsumen { get; set; } = null!;

    public string status_bayar { get; set; } = null!;

    public double total_transaksi { get; set; }

    public double total_hpp { get; set; }

    public double total_bayar { get; set; }

    public List<tb_jualtitip_detail> details { get; set; } = null!;
}

/// <summary>
/// Carries the same columns as tb_jual_titip plus nama, but no details list. Results are untracked,
/// so changes to them are never saved.
/// </summary>
public class tb_jual_titip_query
{
    public string id_jual_titip { get; set; } = null!;

    public DateTime tgl_jual { get; set; }

    public string kode_konsumen { get; set; } = null!;
    public string? nama { get; set; }

    public string status_bayar { get; set; } = null!;

    public double total_transaksi { get; set; }

    public double total_hpp { get; set; }

    public double total_bayar { get; set; }

}

public class tb_kartu_stok
{
    public string id { get; set; } = null!;

    public DateTime? tanggal { get; set; }

    public string? id_nota { get; set; }

    public string? kode_barang { get; set; }

    public double? masuk { get; set; }

    public double? keluar { get; set; }
}

/// <summary>
/// Carries the tb_kartu_stok columns without id, plus saldo. Having no key field, it has no
/// identity of its own.
/// </summary>
public class tb_kartu_stok_tampil
{

    public DateTime? tanggal { get; set; }

    public string? id_nota { get; set; }

    public string? kode_barang { get; set; }

    public double? masuk { get; set; }

    public double? keluar { get; set; }

    public double? saldo { get; set; }
}

/// <summary>
/// kode is the only required field, and every other column may be null.
/// </summary>
public class tb_konsumen
{
    public string kode { get; set; } = null!;

    public string? nama { get; set; }

    public string? alamat { get; set; }

    public string? provinsi { get; set; }

    public string? kota { get; set; }

    public string? grupharga { get; set; }
}
