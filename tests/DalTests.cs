/*
 * xUnit tests that drive the data layer's song store, download-record store and SQL helper through
 * their public calls and check what each returns. xUnit builds a new DalTests for every test, so
 * the constructor's Helpers.FreshStart runs before each one. Within a test the steps run in order,
 * and later asserts rely on the rows earlier steps inserted, changed or deleted.
 */
using System;
using Xunit;

namespace minenor.Tests
{
    /// <summary>The data layer on the database stand-in.</summary>
    public class DalTests
    {
        public DalTests() { Helpers.FreshStart(); }

        [Fact]
        public void SongStore()
        {
            Dal.Table_Song dal = new Dal.Table_Song();
            // A name that is only whitespace is expected to be refused.
            Assert.False(dal.Create(new Model.Table_Song { SongName = " ", Style = "歌手列表" }));
            Assert.True(dal.Create(new Model.Table_Song { SongName = "周杰伦", Style = "歌手列表" }));
            Assert.True(dal.Create(new Model.Table_Song { SongName = "Adele", Style = "欧美歌手" }));

            Assert.True(dal.isExists("周杰伦", "歌手列表"));
            Assert.False(dal.isExists("周杰伦", "欧美歌手"));
            // Only the one row in this Style is counted; Adele is in another.
            Assert.Equal(1, dal.GetTaskNewsCount("歌手列表"));

            Model.Table_Song jay = dal.GetModel("周杰伦");
            // Singer is expected to hold a code derived from SongName, and CreateTime today's
            // date.
            Assert.Equal("ZJL", jay.Singer);
            Assert.Equal(DateTime.Now.Date, jay.CreateTime.Date);
            Assert.Equal("周杰伦", dal.GetModel(jay.Id).SongName);
            // A lookup that misses returns an empty model, not null: Id 0 by name, "" by id.
            Assert.Equal(0, dal.GetModel("nobody").Id);
            Assert.Equal("", dal.GetModel(9999).SongName);

            jay.SongName = "刘德华";
            Assert.True(dal.Update(jay));
            // The rename must also recompute Singer from the new name.
            Assert.Equal("LDH", dal.GetModel(jay.Id).Singer);
            // Updating an Id that has no row reports false.
            Assert.False(dal.Update(new Model.Table_Song { Id = 9999, SongName = "x" }));

            Assert.Equal("刘德华", Assert.Single(dal.getList("歌手列表")).SongName);
            Assert.Equal("Adele", Assert.Single(dal.GetListFromSpellCode("AD")).SongName);

            Assert.True(dal.Delete(jay.Id));
            // Delete reports whether a row was removed, so the second call on the same id is
            // false.
            Assert.False(dal.Delete(jay.Id));
            Assert.True(dal.Create(new Model.Table_Song { SongName = "Taylor Swift", Style = "欧美歌手" }));
            // DeleteAll clears only the given Style.
            Assert.True(dal.DeleteAll("欧美歌手"));
            Assert.Empty(dal.getList("欧美歌手"));
        }

        [Fact]
        public void DownloadRecords()
        {
            Dal.Table_DownLoadRecord dal = new Dal.Table_DownLoadRecord();
            Model.Table_DownLoadRecord record = new Model.Table_DownLoadRecord { SongName = "晴天", Singer = "周杰伦", DownLoadStyle = "mp3", SavePath = "/tmp" };
            Assert.True(dal.Create(record));
            Assert.True(dal.Create(new Model.Table_DownLoadRecord { SongName = "冰雨", Singer = "刘德华" }));
            // The singer comes first and the song name second; the swapped pair finds nothing.
            Assert.True(dal.isExists("周杰伦", "晴天"));
            Assert.False(dal.isExists("刘德华", "晴天"));

            Assert.True(dal.UpdateStatus(true, "晴天", "周杰伦"));
            // UpdateStatus succeeds only when both song and singer match a row.
            Assert.False(dal.UpdateStatus(true, "晴天", "刘德华"));
            // getList(bool) filters on Status.
            Assert.Equal("晴天", Assert.Single(dal.getList(true)).SongName);
            Assert.Equal("冰雨", Assert.Single(dal.getList(false)).SongName);

            record.SongSize = "3.1M";
            record.Memo02 = "error";
            record.Status = false;
            Assert.True(dal.Update(record));
            Model.Table_DownLoadRecord stored = dal.GetModel("晴天");
            Assert.Equal("3.1M", stored.SongSize);
            Assert.Equal("error", stored.Memo02);
            Assert.False(stored.Status);
            // Compared through ToString, so the stored time must match only to the second, not to
            // the tick.
            Assert.Equal(record.DownLoadTime.ToString(), stored.DownLoadTime.ToString());
            Assert.Equal("晴天", dal.GetModel(stored.ID).SongName);
            Assert.Equal(0, dal.GetModel("nothing").ID);
            Assert.Equal(0, dal.GetModel(9999).ID);

            // With no argument, getList returns every record regardless of Status.
            Assert.Equal(2, dal.getList().Count);
            Assert.True(dal.Delete(stored.ID));
            Assert.False(dal.Delete(stored.ID));
            Assert.Single(dal.getList());
        }

        [Fact]
        public void SqlHelper()
        {
            Dal.OleHelper helper = new Dal.OleHelper();
            helper.Open();
            Assert.Equal(1, helper.ExecuteNonQuery("insert into Table_Song(Style,SongName) values ('a','x')"));
            Assert.Equal(1, helper.ExecuteNonQuery("insert into Table_Song(Style,SongName) values ('a','y')"));
            // The (int) unboxing throws unless ExecuteScalar gives an Int32, so this also checks
            // the type of whole numbers.
            Assert.Equal(2, (int)helper.ExecuteScalar("select count(1) from Table_Song"));
            // "top 1" with descending Id must yield exactly one row, the latest insert.
            using (var reader = helper.ExecuteReader("select top 1 * from Table_Song order by Id desc"))
            {
                Assert.True(reader.Read());
                Assert.Equal("y", reader["SongName"]);
                Assert.False(reader.Read());
            }
            helper.Close();

            // GetDataSet must work after Close, opening a connection on its own.
            var ds = helper.GetDataSet("select * from Table_Song");
            Assert.Equal(2, ds.Tables[0].Rows.Count);
            Assert.Equal("x", helper.OleDbDataAdapter("select SongName from Table_Song order by Id").Tables[0].Rows[0]["SongName"]);
        }
    }
}
