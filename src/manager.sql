-- manager.mdb: the song manager's database (an SQLite file here). Every column is TEXT but fPlayedCount.
CREATE TABLE tSongType (fValue TEXT PRIMARY KEY, fName TEXT, fNameEN TEXT);
INSERT INTO tSongType VALUES ('1', '流行', 'Pop'), ('2', '摇滚', 'Rock'), ('3', '民歌', 'Folk'), ('4', '儿歌', 'Children');
CREATE TABLE tLanguage (fValue TEXT PRIMARY KEY, fName TEXT, fNameEN TEXT);
INSERT INTO tLanguage VALUES ('1', '国语', 'Mandarin'), ('2', '粤语', 'Cantonese'), ('3', '英语', 'English'), ('4', '日语', 'Japanese');
CREATE TABLE tTone (fValue TEXT PRIMARY KEY, fName TEXT, fNameEN TEXT);
INSERT INTO tTone VALUES ('1', '男声', 'Male'), ('2', '女声', 'Female'), ('3', '合唱', 'Duet');
CREATE TABLE tPictureType (fValue TEXT PRIMARY KEY, fName TEXT, fNameEN TEXT);
INSERT INTO tPictureType VALUES ('1', '风景', 'Scenery'), ('2', '人物', 'People'), ('3', '动画', 'Animation');
CREATE TABLE tDanceType (fValue TEXT PRIMARY KEY, fName TEXT, fNameEN TEXT);
INSERT INTO tDanceType VALUES ('1', '慢四', 'Slow Four'), ('2', '快三', 'Fast Waltz'), ('3', '迪斯科', 'Disco');
CREATE TABLE tMovieType (fValue TEXT PRIMARY KEY, fName TEXT, fNameEN TEXT);
INSERT INTO tMovieType VALUES ('1', '原版', 'Original'), ('2', '演唱会', 'Concert'), ('3', '卡拉OK', 'Karaoke');
CREATE TABLE tCategory (fValue TEXT PRIMARY KEY, fName TEXT, fNameEN TEXT);
INSERT INTO tCategory VALUES ('1', '经典', 'Classic'), ('2', '新歌', 'New'), ('3', '情歌', 'Love Song');
CREATE TABLE tSongInfo (
  fSongNumber TEXT PRIMARY KEY,
  fSongName TEXT,
  fSongLetter TEXT,
  fSinger TEXT,
  fSingerLetter TEXT,
  fLanguage TEXT,
  fMovieType TEXT,
  fSongType TEXT,
  fSongNameLen TEXT,
  fTone TEXT,
  fDanceType TEXT,
  fCategory TEXT,
  fMp3Background TEXT,
  fMaxVolume TEXT,
  fUserValue TEXT,
  fLyricExists TEXT,
  fPictureType TEXT,
  fReserve1 TEXT,
  fReserve2 TEXT,
  fPlayedCount INTEGER DEFAULT 0);
CREATE TABLE tBatchAddSongInfo (
  fSongNumber TEXT PRIMARY KEY,
  fSongName TEXT,
  fSongLetter TEXT,
  fSinger TEXT,
  fSingerLetter TEXT,
  fLanguage TEXT,
  fMovieType TEXT,
  fSongType TEXT,
  fSongNameLen TEXT,
  fTone TEXT,
  fDanceType TEXT,
  fCategory TEXT,
  fMp3Background TEXT,
  fMaxVolume TEXT,
  fUserValue TEXT,
  fLyricExists TEXT,
  fPictureType TEXT,
  fReserve1 TEXT,
  fReserve2 TEXT,
  fSongPath TEXT);
