/*
 * Reads and writes shift definitions: it queries through the view_HRWorkShift view, writes through
 * the HRWorkShift table, and lists rows from the HRWorkShiftMaster table by keyword. Every method
 * builds its own data context from ConnectionData, opens it, does its work and closes it in a
 * finally block, so no connection or state is held between calls. Filters are assembled as SQL
 * text with & and | markers that are later turned into AND and OR. The keyword itself always
 * travels as the @Keyword parameter. GetPage(keyword, page) turns a page number into Take and
 * Skip, and GetTuplePage pairs one page with the size of the whole filtered list.
 */
using ElleDor;
using ElleDor.Models;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

#nullable disable
namespace TalneTor.Logic
{
    /// <summary>
    /// Holds no fields of its own; each data call passes ConnectionData.Schema, so all reads and
    /// writes target the schema given at construction.
    /// </summary>
    public class HRWorkShiftLogic : BaseLogic
    {
        /// <summary>
        /// Hands the connection data to the base class, which exposes the ConnectionString and
        /// Schema read by every method here.
        /// </summary>
        public HRWorkShiftLogic(BaseLogicConnectionData data)
           : base(data)
        {
        }

        /// <summary>
        /// Returns every row of the view in the configured schema, with no filter and no ordering
        /// given here. The method has no await, so the work finishes before the returned task is
        /// handed back.
        /// </summary>
        public async Task<List<view_HRWorkShift>> GetList()
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                return dc.VIewhrworkshift.GetListObject(ConnectionData.Schema);
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                // Close runs on success and failure alike, so the connection opened above is
                // released even when the query throws.
                dc.Close();
            }
        }

        /// <summary>
        /// Returns the view rows whose TenCaLamViec contains the keyword, oldest CreateDate first;
        /// a null or empty keyword returns all rows in that order.
        /// </summary>
        public async Task<List<view_HRWorkShift>> GetList(string keyword)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {

                dc.Open();
                // "1=1" keeps the clause valid when no filter follows, and the trailing & marks
                // where the next condition joins with AND. With keyword "night" the text becomes
                // "WHERE 1=1 AND TenCaLamViec like @Keyword". With no keyword the lone & is
                // trimmed off, leaving "WHERE 1=1".
                string condition = "WHERE 1=1 &";


                if (!string.IsNullOrEmpty(keyword))
                {
                    // The trailing | marks where a further alternative could be joined with OR;
                    // with only this one condition it is stripped again below and never becomes
                    // OR.
                    condition += " TenCaLamViec like @Keyword | ";
                }

                condition = condition.Trim();
                condition = condition.TrimEnd('|');
                condition = condition.Replace("|", "OR");

                // The & must be trimmed from the end before the Replace, otherwise an empty filter
                // would end in a dangling AND directly before ORDER BY.
                condition = condition.TrimEnd('&');
                condition = condition.Replace("&", "AND");
                condition += " ORDER BY CreateDate asc";

                // @Keyword is passed even when the condition does not use it. Its value wraps the
                // keyword in %, so LIKE matches it as a substring, and a % or _ inside the keyword
                // also acts as a wildcard.
                return dc.VIewhrworkshift.GetListObject(ConnectionData.Schema, condition,
                    "@Keyword", "%" + keyword + "%");
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                dc.Close();
            }
        }

        /// <summary>
        /// Maps a 1-based page number to a fixed page size of 10 and delegates to the Take/Skip
        /// overload. Page 3 gives Skip (3-1)*10 = 20, so rows 21 to 30 come back. Page 1, 0, a
        /// negative number or null all give Skip 0.
        /// </summary>
        public async Task<List<view_HRWorkShift>> GetPage(string keyword, int? page)
        {
            try
            {
                int take = 10;
                int skip = 0;

                if (page.HasValue)
                {
                    skip = (page.Value - 1) * take;
                    // Clamps the offset so a page below 1 reads the first page instead of passing
                    // a negative Skip.
                    skip = skip < 0 ? 0 : skip;
                }

                return await GetPage(keyword, take, skip);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Returns Take rows after skipping Skip rows of the keyword-filtered view, in the same
        /// CreateDate order that GetList(keyword) uses.
        /// </summary>
        public async Task<List<view_HRWorkShift>> GetPage(string keyword, int Take, int Skip)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {

                dc.Open();
                // Unlike GetList, the filter starts empty and carries its own WHERE, so without a
                // keyword the condition is only the ORDER BY clause.
                string condition = string.Empty;

                if (!string.IsNullOrEmpty(keyword))
                {
                    condition += " WHERE TenCaLamViec like @Keyword | ";
                }
                // With a keyword, " WHERE TenCaLamViec like @Keyword | " is trimmed to end in |,
                // the | is removed, and " ORDER BY CreateDate asc" is appended. With no keyword
                // the condition is just " ORDER BY CreateDate asc".
                condition = condition.Trim();
                condition = condition.TrimEnd('|');
                condition = condition.Replace("|", "OR");
                condition += " ORDER BY CreateDate asc";

                // "*" selects all columns of the view, and Take and Skip are passed on without any
                // range check here.
                return dc.VIewhrworkshift.GetListObjectLimit(ConnectionData.Schema, "*", condition, Take, Skip,
                    "@Keyword", "%" + keyword + "%");
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                dc.Close();
            }
        }

        /// <summary>
        /// The count is taken from the rows matching the keyword, or from all shifts when no keyword
        /// is given.
        /// </summary>
        public async Task<Tuple<List<view_HRWorkShift>, int>> GetTuplePage(string keyword, int Take, int Skip)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
			try
			{
                dc.Open();
				// Runs two separate queries: the full filtered list is loaded only to be counted,
				// and the page is read by GetPage. Each call opens and closes its own data
				// context. With 23 matching rows, Take 10 and Skip 20, the tuple holds 3 rows and
				// the count 23.
				List<view_HRWorkShift> list = await GetList(keyword);
                List<view_HRWorkShift> data = await GetPage(keyword, Take, Skip);
				return new Tuple<List<view_HRWorkShift>, int>(data, list.Count);
			}
			catch (Exception ex)
			{
				throw ex;
			}
			finally
			{
				dc.Close();
			}
		}

        /// <summary>
        /// Returns up to 10 view rows whose Id differs from the given one, starting at offset 0. No
        /// ORDER BY is passed, so which ten rows are chosen is not fixed by this code.
        /// </summary>
        public async Task<List<view_HRWorkShift>> GetSameList(Guid Id)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                
                int take = 10;

                return dc.VIewhrworkshift.GetListObjectLimit(ConnectionData.Schema, "*", "WHERE Id<>@Id  ",
                    take, 0,
                    "@Id", Id);
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                dc.Close();
            }
        }


        /// <summary>
        /// Looks up a single view row by Id; for an Id with no row, the result is whatever
        /// GetObject returns on no match.
        /// </summary>
        public async Task<view_HRWorkShift> GetDetails(Guid Id)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                return dc.VIewhrworkshift.GetObject(ConnectionData.Schema, " WHERE Id=@Id ",
                    "@Id", Id);

            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                dc.Close();
            }

        }

        /// <summary>
        /// Inserts a new shift built from the input and returns the table entity rather than the
        /// view row. The key is always a new Guid; no Id is taken from the input.
        /// </summary>
        public async Task<HRWorkShift> Create(HRWorkShiftLogicInputDto input)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();

                // The timestamp is read through the open data context, and the same value goes
                // into CreateDate and ModifyDate, so a new row starts with both equal.
                DateTime currentTime = dc.CurrentTime();

                HRWorkShift item = new HRWorkShift
                {
                    Id = Guid.NewGuid(),
                    TenCaLamViec = input.TenCaLamViec,
                    GioVaoLamViec = input.GioVaoLamViec,
                    GioKetThucLamViec = input.GioKetThucLamViec,
                    GioBatDauNghiTrua = input.GioBatDauNghiTrua,
                    GioKetThucNghiTrua = input.GioKetThucNghiTrua,
                    TongGioNghiTrua = input.TongGioNghiTrua,
                    TongGioTrongCaLamViec = input.TongGioTrongCaLamViec,
                    CongTinh = input.CongTinh,
                    BatDauVao = input.BatDauVao,
                    KetThucVao = input.KetThucVao,
                    BatDauRa = input.BatDauRa,
                    KetThucRa = input.KetThucRa,
                    KhongCoGioRa = input.KhongCoGioRa,
                    KhongCoGioVao = input.KhongCoGioVao,
                    XemCaDem = input.XemCaDem,
                    TinhBuTru = input.TinhBuTru,
                    TruGioDiTre = input.TruGioDiTre,
                    TruGioVeSom = input.TruGioVeSom,
                    ChoPhepDiTre = input.ChoPhepDiTre,
                    BatDauTinhDiTre = input.BatDauTinhDiTre,
                    ChoPhepVeSom = input.ChoPhepVeSom,
                    BatDauTinhVeSom = input.BatDauTinhVeSom,
                    XemCaNayLaTangCa = input.XemCaNayLaTangCa,
                    TangCaMuc = input.TangCaMuc,
                    XemCuoiTuanLaTangCa = input.XemCuoiTuanLaTangCa,
                    TangCaCuoiTuanMuc = input.TangCaCuoiTuanMuc,
                    XemNgayLeLaTangCa = input.XemNgayLeLaTangCa,
                    TangCaNgayLeMuc = input.TangCaNgayLeMuc,
                    TangCaTruocGioLamViec = input.TangCaTruocGioLamViec,
                    SoPhutTangCaTruocGioLamViec = input.SoPhutTangCaTruocGioLamViec,
                    TangCaSauGioLamViec = input.TangCaSauGioLamViec,
                    SoPhutTangCaSauGioLamViec = input.SoPhutTangCaSauGioLamViec,
                    TongGioLamDatDen = input.TongGioLamDatDen,
                    SoPhutTongGioLamDatDen = input.SoPhutTongGioLamDatDen,
                    TangCaTruocGioLamViecDatDen = input.TangCaTruocGioLamViecDatDen,
                    PhutTruTangCaTruoc = input.PhutTruTangCaTruoc,
                    TangCaSauGioLamViecDatDen = input.TangCaSauGioLamViecDatDen,
                    PhutTruTangCaSau = input.PhutTruTangCaSau,
                    GioiHanTangCa1 = input.GioiHanTangCa1,
                    GioiHanTangCa2 = input.GioiHanTangCa2,
                    GioiHanTangCa3 = input.GioiHanTangCa3,
                    GioiHanTangCa4 = input.GioiHanTangCa4,

                    CreateUser = input.CreateUser,
                    CreateDate = currentTime,
                    ModifyUser = input.ModifyUser,
                    ModifyDate = currentTime,

                };

                dc.HRworkshift.InsertOnSubmit(ConnectionData.Schema, item);
                dc.SubmitChanges();
                // The returned item carries the Id generated above, which is the key GetDetails,
                // Update and Delete expect.
                return item;
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                dc.Close();
            }
        }

        /// <summary>
        /// Overwrites every copied field of an existing shift from the input and returns true. When
        /// no row has that Id it writes nothing and returns false. CreateUser and CreateDate keep
        /// their stored values.
        /// </summary>
        public async Task<bool> Update(Guid Id, HRWorkShiftLogicInputDto input)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                DateTime currentTime = dc.CurrentTime();

                // Loads the table entity rather than the view row, because the table entity is
                // what Update is given below.
                HRWorkShift item = dc.HRworkshift.GetObject(ConnectionData.Schema, Id);

                if (item != null)
                {

                    item.TenCaLamViec = input.TenCaLamViec;
                    item.GioVaoLamViec = input.GioVaoLamViec;
                    item.GioKetThucLamViec = input.GioKetThucLamViec;
                    item.GioBatDauNghiTrua = input.GioBatDauNghiTrua;
                    item.GioKetThucNghiTrua = input.GioKetThucNghiTrua;
                    item.TongGioNghiTrua = input.TongGioNghiTrua;
                    item.TongGioTrongCaLamViec = input.TongGioTrongCaLamViec;
                    item.CongTinh = input.CongTinh;
                    item.BatDauVao = input.BatDauVao;
                    item.KetThucVao = input.KetThucVao;
                    item.BatDauRa = input.BatDauRa;
                    item.KetThucRa = input.KetThucRa;
                    item.KhongCoGioRa = input.KhongCoGioRa;
                    item.KhongCoGioVao = input.KhongCoGioVao;
                    item.XemCaDem = input.XemCaDem;
                    item.TinhBuTru = input.TinhBuTru;
                    item.TruGioDiTre = input.TruGioDiTre;
                    item.TruGioVeSom = input.TruGioVeSom;
                    item.ChoPhepDiTre = input.ChoPhepDiTre;
                    item.BatDauTinhDiTre = input.BatDauTinhDiTre;
                    item.ChoPhepVeSom = input.ChoPhepVeSom;
                    item.BatDauTinhVeSom = input.BatDauTinhVeSom;
                    item.XemCaNayLaTangCa = input.XemCaNayLaTangCa;
                    item.TangCaMuc = input.TangCaMuc;
                    item.XemCuoiTuanLaTangCa = input.XemCuoiTuanLaTangCa;
                    item.TangCaCuoiTuanMuc = input.TangCaCuoiTuanMuc;
                    item.XemNgayLeLaTangCa = input.XemNgayLeLaTangCa;
                    item.TangCaNgayLeMuc = input.TangCaNgayLeMuc;
                    item.TangCaTruocGioLamViec = input.TangCaTruocGioLamViec;
                    item.SoPhutTangCaTruocGioLamViec = input.SoPhutTangCaTruocGioLamViec;
                    item.TangCaSauGioLamViec = input.TangCaSauGioLamViec;
                    item.SoPhutTangCaSauGioLamViec = input.SoPhutTangCaSauGioLamViec;
                    item.TongGioLamDatDen = input.TongGioLamDatDen;
                    item.SoPhutTongGioLamDatDen = input.SoPhutTongGioLamDatDen;
                    item.TangCaTruocGioLamViecDatDen = input.TangCaTruocGioLamViecDatDen;
                    item.PhutTruTangCaTruoc = input.PhutTruTangCaTruoc;
                    item.TangCaSauGioLamViecDatDen = input.TangCaSauGioLamViecDatDen;
                    item.PhutTruTangCaSau = input.PhutTruTangCaSau;
                    item.GioiHanTangCa1 = input.GioiHanTangCa1;
                    item.GioiHanTangCa2 = input.GioiHanTangCa2;
                    item.GioiHanTangCa3 = input.GioiHanTangCa3;
                    item.GioiHanTangCa4 = input.GioiHanTangCa4;

                    item.ModifyUser = input.ModifyUser;
                    // ModifyDate here takes DateTime.Now, the clock of the process running this
                    // code, whereas Create and CreateOrUpdateMasterOnly stamp the time read from
                    // the data context.
                    item.ModifyDate = DateTime.Now;

                    dc.HRworkshift.Update(ConnectionData.Schema, item);
                    dc.SubmitChanges();
                    return true;
                }
                return false;

            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                dc.Close();
            }

        }

        /// <summary>
        /// Removes the shift with the given Id and returns true, or returns false without deleting
        /// when no such row exists. The existence check and the delete are separate calls on the
        /// same open context.
        /// </summary>
        public async Task<bool> Delete(Guid Id)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();

                HRWorkShift item = dc.HRworkshift.GetObject(ConnectionData.Schema, Id);
                if (item != null)
                {
                    // Deletion is by key, so the loaded item serves only to decide whether to
                    // delete.
                    dc.HRworkshift.DeleteOnSubmit(ConnectionData.Schema, Id);
                    dc.SubmitChanges();
                    return true;
                }
                return false;

            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                dc.Close();
            }
        }

        /// <summary>
        /// Updates the shift with the given Id, or inserts a new one when no row has that Id, then
        /// returns the matching view row. An inserted row gets a fresh Guid, never the Id argument,
        /// so its key differs from what the caller passed.
        /// </summary>
        public async Task<view_HRWorkShift> CreateOrUpdateMasterOnly(Guid Id, HRWorkShiftLogicInputDto input)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                DateTime currentTime = dc.CurrentTime();

                // Records which path was taken, so the right write call is chosen after the field
                // copy that both paths share.
                bool insert = false;
                HRWorkShift item = dc.HRworkshift.GetObject(ConnectionData.Schema, Id);

                if (item == null)
                {
                    insert = true;
                    // CreateDate is set only on insert. An update keeps the stored value.
                    item = new HRWorkShift
                    {
                        Id = Guid.NewGuid(),

                        CreateDate = currentTime,


                    };
                    // CreateUser is also taken from the input only for a new row; on update the
                    // stored creator stays.
                    item.CreateUser = input.CreateUser;

                }

                // Both paths share this field copy, which repeats the lists in Create and Update;
                // a field must appear in all three places to be written by all three methods.
                item.TenCaLamViec = input.TenCaLamViec;
                item.GioVaoLamViec = input.GioVaoLamViec;
                item.GioKetThucLamViec = input.GioKetThucLamViec;
                item.GioBatDauNghiTrua = input.GioBatDauNghiTrua;
                item.GioKetThucNghiTrua = input.GioKetThucNghiTrua;
                item.TongGioNghiTrua = input.TongGioNghiTrua;
                item.TongGioTrongCaLamViec = input.TongGioTrongCaLamViec;
                item.CongTinh = input.CongTinh;
                item.BatDauVao = input.BatDauVao;
                item.KetThucVao = input.KetThucVao;
                item.BatDauRa = input.BatDauRa;
                item.KetThucRa = input.KetThucRa;
                item.KhongCoGioRa = input.KhongCoGioRa;
                item.KhongCoGioVao = input.KhongCoGioVao;
                item.XemCaDem = input.XemCaDem;
                item.TinhBuTru = input.TinhBuTru;
                item.TruGioDiTre = input.TruGioDiTre;
                item.TruGioVeSom = input.TruGioVeSom;
                item.ChoPhepDiTre = input.ChoPhepDiTre;
                item.BatDauTinhDiTre = input.BatDauTinhDiTre;
                item.ChoPhepVeSom = input.ChoPhepVeSom;
                item.BatDauTinhVeSom = input.BatDauTinhVeSom;
                item.XemCaNayLaTangCa = input.XemCaNayLaTangCa;
                item.TangCaMuc = input.TangCaMuc;
                item.XemCuoiTuanLaTangCa = input.XemCuoiTuanLaTangCa;
                item.TangCaCuoiTuanMuc = input.TangCaCuoiTuanMuc;
                item.XemNgayLeLaTangCa = input.XemNgayLeLaTangCa;
                item.TangCaNgayLeMuc = input.TangCaNgayLeMuc;
                item.TangCaTruocGioLamViec = input.TangCaTruocGioLamViec;
                item.SoPhutTangCaTruocGioLamViec = input.SoPhutTangCaTruocGioLamViec;
                item.TangCaSauGioLamViec = input.TangCaSauGioLamViec;
                item.SoPhutTangCaSauGioLamViec = input.SoPhutTangCaSauGioLamViec;
                item.TongGioLamDatDen = input.TongGioLamDatDen;
                item.SoPhutTongGioLamDatDen = input.SoPhutTongGioLamDatDen;
                item.TangCaTruocGioLamViecDatDen = input.TangCaTruocGioLamViecDatDen;
                item.PhutTruTangCaTruoc = input.PhutTruTangCaTruoc;
                item.TangCaSauGioLamViecDatDen = input.TangCaSauGioLamViecDatDen;
                item.PhutTruTangCaSau = input.PhutTruTangCaSau;
                item.GioiHanTangCa1 = input.GioiHanTangCa1;
                item.GioiHanTangCa2 = input.GioiHanTangCa2;
                item.GioiHanTangCa3 = input.GioiHanTangCa3;
                item.GioiHanTangCa4 = input.GioiHanTangCa4;

                // ModifyUser and ModifyDate are set on both paths, so a new row starts with
                // ModifyDate equal to CreateDate.
                item.ModifyUser = input.ModifyUser;
                item.ModifyDate = currentTime;

                if (insert) dc.HRworkshift.InsertOnSubmit(ConnectionData.Schema, item);
                else dc.HRworkshift.Update(ConnectionData.Schema, item);

                // The view row is read before SubmitChanges is called, so what it shows depends on
                // when the data context applies the queued insert or update.
                view_HRWorkShift returnItem = dc.VIewhrworkshift.GetObject(ConnectionData.Schema, " WHERE Id=@Id ", "@Id", item.Id);

                // If SubmitChanges throws, the exception propagates and the view row read above is
                // not returned.
                dc.SubmitChanges();
                return returnItem;

            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                dc.Close();
            }
        }

        /// <summary>
        /// Lists HRWorkShiftMaster rows whose WorkShiftName contains the keyword, ordered by
        /// MitaCode. It uses the same &amp; and | assembly as GetList(keyword), and with no keyword
        /// every row is returned.
        /// </summary>
        public async Task<List<HRWorkShiftMaster>> GetListMaster(string keyword)
        {
            IDataContext dc = new dcDataContextM(ConnectionData.ConnectionString);
            try
            {
                dc.Open();
                string condition = "WHERE 1=1 &";

                if (!string.IsNullOrEmpty(keyword))
                {
                    condition += " WorkShiftName LIKE @Keyword | ";
                }

                condition = condition.Trim();
                condition = condition.TrimEnd('|');
                condition = condition.Replace("|", "OR");

                condition = condition.TrimEnd('&');
                condition = condition.Replace("&", "AND");
                // With no keyword the cleanup above leaves "WHERE 1=1 ", and this line completes
                // it as "WHERE 1=1  ORDER BY MitaCode ASC".
                condition += " ORDER BY MitaCode ASC";

                // As in GetList, @Keyword is supplied whether or not the condition uses it.
                return dc.HRworkshiftmaster.GetListObject(ConnectionData.Schema, condition,
                    "@Keyword", "%" + keyword + "%");
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                dc.Close();
            }
        }
    }
}
