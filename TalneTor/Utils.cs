using ElleDor;
using System;
using System.Text.RegularExpressions;

namespace TalneTor
{
    /// <summary>
    /// Số thứ tự (bảng QueueNumber) và xử lý chuỗi dùng chung cho các lớp Logic.
    /// </summary>
    public static class Utils
    {
        /// <summary>
        /// Lấy số kế tiếp của khóa key (theo chi nhánh branch) trong một giao dịch riêng và lưu
        /// ngay. retry là số lần thử khi lưu không được; lần cuối vẫn lỗi thì ném lỗi ra.
        /// </summary>
        public static int GetQueueNumber(BaseLogicConnectionData data, string key, Guid branch = default(Guid), int retry = 1)
        {
            for (int i = 1; ; i++)
            {
                IDataContext dc = new dcDataContextM(data.ConnectionString);
                try
                {
                    dc.Open();
                    int number = GetQueueNumber(dc, data.Schema, key, branch);
                    dc.SubmitChanges();
                    return number;
                }
                catch
                {
                    if (i >= retry)
                        throw;
                }
                finally
                {
                    dc.Close();
                }
            }
        }

        /// <summary>
        /// Tăng số của khóa key trên context dc (chưa lưu, người gọi SubmitChanges). Khóa chưa có
        /// thì bắt đầu từ 1.
        /// </summary>
        public static int GetQueueNumber(IDataContext dc, string schema, string key, Guid branch = default(Guid))
        {
            QueueNumber item = dc.QUeuenumber.GetObject(schema, "WHERE KeyValue=@KeyValue AND FK_Branch=@FK_Branch", "@KeyValue", key, "@FK_Branch", branch);
            if (item == null)
            {
                item = new QueueNumber();
                item.Id = Guid.NewGuid().ToString();
                item.KeyValue = key;
                item.FK_Branch = branch;
                item.Value = 1;
                dc.QUeuenumber.InsertOnSubmit(schema, item);
            }
            else
            {
                item.Value = item.Value + 1;
                dc.QUeuenumber.Update(schema, item);
            }
            return item.Value;
        }

        /// <summary>
        /// Mã = prefix + số thứ tự của key đệm 0 đến length chữ số. Mã đã có trong cột columnName
        /// của bảng tableName thì lấy số kế tiếp, tối đa retry lần; hết lần thử trả về chuỗi rỗng.
        /// </summary>
        public static string GetUniqueTableCode(BaseLogicConnectionData data, string key, Guid branch, string tableName, string columnName, string prefix, int length, int retry)
        {
            for (int i = 0; i < retry; i++)
            {
                string code = prefix + GetQueueNumber(data, key, branch).ToString().PadLeft(length, '0');
                IDataContext dc = new dcDataContextM(data.ConnectionString);
                try
                {
                    dc.Open();
                    var exist = dc.GetData("SELECT TOP 1 1 FROM " + data.Schema + ".[" + tableName + "] WHERE [" + columnName + "]=@Code", "@Code", code);
                    if (exist.Rows.Count == 0)
                        return code;
                }
                finally
                {
                    dc.Close();
                }
            }
            return string.Empty;
        }

        /// <summary>
        /// Bỏ dấu tiếng Việt và các ký tự đặc biệt (giống FileHelper.ConvertToUnSign).
        /// </summary>
        public static string ConvertToUnSign(string text)
        {
            for (int i = 33; i < 48; i++)
            {
                text = text.Replace(((char)i).ToString(), "");
            }

            for (int i = 58; i < 65; i++)
            {
                text = text.Replace(((char)i).ToString(), "");
            }

            for (int i = 91; i < 97; i++)
            {
                text = text.Replace(((char)i).ToString(), "");
            }

            for (int i = 123; i < 127; i++)
            {
                text = text.Replace(((char)i).ToString(), "");
            }

            Regex regex = new Regex(@"\p{IsCombiningDiacriticalMarks}+");
            string strFormD = text.Normalize(System.Text.NormalizationForm.FormD);

            return regex.Replace(strFormD, String.Empty).Replace('\u0111', 'd').Replace('\u0110', 'D');
        }

        /// <summary>
        /// Viết hoa chữ đầu mỗi từ, các chữ còn lại viết thường (giống FileHelper.UppercaseWords).
        /// </summary>
        public static string UppercaseWords(string value)
        {
            if (string.IsNullOrEmpty(value))
            {
                return string.Empty;
            }
            value = value.ToLower();
            char[] array = value.ToCharArray();
            if (array.Length >= 1)
            {
                array[0] = char.ToUpper(array[0]);
            }
            for (int i = 1; i < array.Length; i++)
            {
                if (array[i - 1] == ' ')
                {
                    array[i] = char.ToUpper(array[i]);
                }
            }
            return new string(array);
        }
    }
}
