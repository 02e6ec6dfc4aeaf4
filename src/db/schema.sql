-- 生徒台帳データベース（StaticDB.DBPathName）の表。ClassMaster・SotugyoSyoumeiBunsho・
-- SotuJyuyoDaicyoReprint はプログラムが初回に作る。
CREATE TABLE SeitoDaicyo (
  SeitoCode TEXT PRIMARY KEY, GakusekiNo TEXT, Gakka TEXT, Gakunen TEXT, Class TEXT,
  SakuinNo TEXT, SyssekiNo INTEGER, Name TEXT, NameKana TEXT, Sex TEXT, GengoBirthDay TEXT,
  BirthDay TEXT, Nenrei TEXT, ZaigakuCD TEXT, NyugakuNenGengo TEXT, NyugakuNen TEXT,
  SotugyoGengo TEXT, SotugyoNen TEXT, Syussinkou TEXT, BrotherCD TEXT, TugakuType TEXT,
  BycicleNo TEXT, ParentName TEXT, ParentNamekana TEXT, PostNo TEXT, ParentAddress TEXT,
  Tel TEXT, Place TEXT, GesyukuPostNo TEXT, GesyukuAddress TEXT, GesyukuTel TEXT, OldName TEXT,
  Tekiyo TEXT, TentaiWareki TEXT, TentaiYMD TEXT, TentaiNendoWareki TEXT, TentaiNendo TEXT,
  SyusyokuSingakuSaki TEXT, SyosyoNo INTEGER, NewClass TEXT, Tannin TEXT, MeihyoHead TEXT,
  NenKumi TEXT, KumiNo TEXT, No TEXT, Flag TEXT, Dot TEXT, Gengo2 TEXT, GakkaCD TEXT,
  ClassCD TEXT, SexCD TEXT, SogyoKo TEXT, SeirekiBirthDay TEXT, SeirekiSotugyoYear TEXT,
  SeirekiNyugakuNen TEXT, TentaiYMDSeireki TEXT, TentaiNendoSeireki TEXT, SofuPostNo TEXT,
  SofuAddress TEXT, SofuAddress2 TEXT, SofuTel TEXT, ParentAddress2 TEXT, GesyukuAddress2 TEXT,
  AlfaName TEXT, SofuName TEXT, SotugyouKubunCD INTEGER, SotugyouKubun TEXT
);

CREATE TABLE Sotugyo (
  SeitoCode TEXT, Gakka TEXT, e_Gakka TEXT, Gakunen TEXT, Class TEXT, SyussekiNo INTEGER,
  Name TEXT, NameKana TEXT, AlfaName TEXT, Sex TEXT, BirthdaySeireki TEXT, Sotugyoko TEXT,
  Katei TEXT, SotugyoYMDSeireki TEXT, SotugyoNendo TEXT, SotugyoNendoWa TEXT, SyosyoNo INTEGER
);

CREATE TABLE Gakka (Code TEXT PRIMARY KEY, Name TEXT, e_Gakka TEXT);

CREATE TABLE Kanri (
  MaxGakunen TEXT, Katei TEXT, SchoolName TEXT, HeadmasterName TEXT, e_SchoolName TEXT,
  e_Address TEXT, e_HeadmasterName TEXT, Tel TEXT, PostNo TEXT, SotuMonthZenki INTEGER,
  SotuDayZenki INTEGER, SotuMonthKouki INTEGER, SotuDayKouki INTEGER
);
INSERT INTO Kanri VALUES ('3', '全日制', '', '', '', '', '', '', '', 3, 1, 9, 30);

CREATE TABLE Narabikae (
  Seito1 TEXT, Seito1Togle INTEGER, Seito2 TEXT, Seito2Togle INTEGER, Seito3 TEXT, Seito3Togle INTEGER,
  Seito4 TEXT, Seito4Togle INTEGER, Seito5 TEXT, Seito5Togle INTEGER, Seito6 TEXT, Seito6Togle INTEGER,
  Gakka1 TEXT, Gakka2 TEXT, Gakka3 TEXT, Gakka4 TEXT, Gakka5 TEXT, Gakka6 TEXT, Gakka7 TEXT,
  Gakka8 TEXT, Gakka9 TEXT, Gakka10 TEXT, NO INTEGER
);
