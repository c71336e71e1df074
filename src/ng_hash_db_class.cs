/*
 * Deletes a downloaded file whose MD5 is listed as unwanted. The file at hozon_path is hashed, and
 * the hash is written as lowercase hex and looked up in table1 of ng_hash.mdb in the working
 * folder through the Jet OLE DB provider. A hit clears a read-only flag and deletes the file.
 * Without ng_hash.mdb nothing is looked up or deleted, and every failure is reported to the form
 * rather than thrown out of the method.
 */
using System;
using System.Linq;
using System.Text;
using System.Security;
using System.Security.Cryptography;

using System.IO;
using System.Data.OleDb;

namespace nich_down
{
    public class ng_hash_db_class
    {
        private delegate void del_mes(string mes_del, int select);

        private Form1 _Form1;
        public ng_hash_db_class(Form1 form1)
        {
            _Form1 = form1;

        }
        public void ng_hash_db(string hozon_path)
        {
            string hash_moji = "";
            byte[] hash_bytes = null;
            FileStream fs = null;

            MD5CryptoServiceProvider md5 = null;
            // The file is opened with FileShare.Read, so other readers may keep it open while it
            // is hashed.
            try
            {
                //FileStreamでファイルを開く
                fs = new FileStream(hozon_path, FileMode.Open, FileAccess.Read, FileShare.Read);
                //MD5CryptoServiceProviderオブジェクトを作成
                md5 = new MD5CryptoServiceProvider();
                //ハッシュ値を計算し、byte配列に格納
               hash_bytes = md5.ComputeHash(fs);

               
            }
            catch (Exception ex)
            {
                _Form1.Invoke(
                new del_mes(_Form1.mes1_kansu), ex.Message, 2
                );
            }
            finally
            {
                //リソースを解放する
                if (md5 != null)
                {
                    md5.Clear();
                }
               
            }
            if (fs != null)
            {
                fs.Close();
            }
            StringBuilder sb = null;
            try
            {
                    sb = new StringBuilder();
                    // Each byte becomes two lowercase hex digits, so 0x0A and 0xFF give '0aff'.
                    // The table's hash column must hold the same 32-character lowercase form to
                    // match.
                    foreach (byte b in hash_bytes)
                    {
                        sb.Append(b.ToString("x2"));
                    }
                    hash_moji = sb.ToString();

                
            }
            catch (Exception ex)
            {
                _Form1.Invoke(
                new del_mes(_Form1.mes1_kansu), ex.Message, 2
                );
            }
            string ng_hash_ari = "";
            if (File.Exists("ng_hash.mdb"))
            {
                OleDbConnection con = null;
                try
                {
                //アクセスする MS Accessファイルのフルパスを指定して、OleDbConnectionオブジェクトを作成
                 con = new OleDbConnection(
                    @"Provider=Microsoft.Jet.OLEDB.4.0;" +
                    @"Data Source=ng_hash.mdb");

                //OleDbCommandオブジェクトを作成
                OleDbCommand comm = con.CreateCommand();

                //SQL文を組み立てる
                //ダブりhash
               
                    
                        comm.CommandText = "SELECT hash FROM table1 WHERE hash = ?";
                        // The hash is sent as a parameter. The Jet OLE DB provider binds '?'
                        // placeholders by position, so the name '@hash' is not what ties it to the
                        // placeholder.
                        comm.Parameters.AddWithValue("@hash", hash_moji);
                 
                
                
                
                
                //SQLを実行
                    
                    con.Open();
                    // Convert.ToString turns a null result, meaning no row, into an empty string,
                    // so a non-empty ng_hash_ari means the hash was found.
                    ng_hash_ari = System.Convert.ToString(comm.ExecuteScalar());
                    comm.ExecuteNonQuery();
                    

              
                }
                catch (Exception ex)
                {
                    _Form1.Invoke(
                    new del_mes(_Form1.mes1_kansu), ex.Message, 2
                    );
                }
                finally
                {
                    //close the connection
                    if (con != null)
                    {
                        con.Close();
                    }
                    
                }

                if (string.IsNullOrEmpty(ng_hash_ari) == false)
                {
                    _Form1.Invoke(
                    new del_mes(_Form1.mes1_kansu), hozon_path + ":dbにNGハッシュがあるので削除します。", 2
                    );

                    _Form1.Invoke(
                    new del_mes(_Form1.mes1_kansu), hozon_path + "を削除します。", 2
                    );
                    FileInfo fi = new
                    FileInfo(hozon_path);


                    // A read-only file would make File.Delete fail, so the attribute is reset to
                    // Normal first.
                    if ((fi.Attributes & FileAttributes.ReadOnly) == FileAttributes.ReadOnly)
                    {
                        //ReadOnly属性を削除
                        fi.Attributes = FileAttributes.Normal;
                    }
                    try
                    {
                        File.Delete(hozon_path);
                    }
                    catch (Exception ex)
                    {
                        _Form1.Invoke(
                    new del_mes(_Form1.mes1_kansu), ex.Message, 2
                    );
                    }
                }

            }




        }
    }
}
