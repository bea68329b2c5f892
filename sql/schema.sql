-- melraNex's own tables; each column list is in the order of dalController's INSERT ... VALUES.

create table tbkct_streamLine_urunSosyalMedya (
    urunKodu nvarchar(50) not null,
    renkKodu nvarchar(50) not null,
    yayinTarihi datetime,
    is4kCekimVar bit,
    kayitTarihi datetime,
    guncellemeTarihi datetime,
    primary key (urunKodu, renkKodu)
);

create table tbkct_streamLine_verilenSiparisDetay (
    id uniqueidentifier not null primary key,
    siparisTarihi date,
    teslimTarihi date,
    stokId nvarchar(50),
    siparisMiktar int,
    aciklama nvarchar(500),
    gelenAdet int
);

create table tbkct_streamLine_urunPosYayin (
    id nvarchar(50) not null primary key,
    tarih date,
    saat time,
    pozisyon nvarchar(20),
    urunKodu nvarchar(50),
    renkKodu nvarchar(50),
    kayitTarihi datetime,
    guncellemeTarihi datetime
);
