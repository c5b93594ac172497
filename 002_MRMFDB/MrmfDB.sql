-- MrmfDB.sql: the schema of MrmfDB.mdb, run statement by statement through the Jet stand-in
-- when the database file is missing. Jet-flavoured DDL: every statement ends with a semicolon
-- at the end of its line. Comments are whole lines only.
-- Column types follow the model classes (006_MRMFMDL, class name = table name):
--   string = text(255), long free text = memo, int/int? and bool = int, decimal = money,
--   double = float, DateTime = datetime (kept canonical by the stand-in).
-- Text that holds dates as text stays text (VipInfo.VipBirth, EmpInfo.EmpBirth, the encrypted
-- times of t_regite, ClockInSet and RemindInfo times, EmpDeduct.BillTime and the like).
-- Columns and tables that 004_Update adds are here with the types 004 gives them, so a new
-- database is already upgraded. LaiDSet, LaiDTX and DeductLog are created as 004 creates them.

create table BuyCancel (ID AUTOINCREMENT primary key, CancelNum text(255), SuppCode text(255), GoodsCode text(255), GoodsBuyNum text(255), CancelAmount money, CancelMoney money, CancelPerson text(255), FactCancel money, CancelNote text(255), IsSave text(255), CreateID text(255), CreateName text(255), CreateTime datetime);

create table BuyDetail (ID AUTOINCREMENT primary key, BuyMainNum text(255), BuyDetailNum text(255), BuyGoodsCode text(255), SuppName text(255), BuyAmount money, GoodsBuyNum text(255), BuyPrice money, BuyDetailMoney money, GoodsIndate text(255), SalePrice money, BuyNote text(255));

create table BuyMain (ID AUTOINCREMENT primary key, BuyMainNum text(255), SuppCode text(255), BuyDate datetime, Buyer text(255), TotalMoney money, BuyNote text(255), CreateID text(255), CreateName text(255), CreateTime datetime);

create table CheckStockDetail (ID AUTOINCREMENT primary key, CheckNum text(255), GoodsCode text(255), GoodsPrice money, StoreCode text(255), SuppName text(255), CurrentAmount money, CurrentMoney money, FactAmount money, FactMoney money, DifferAmount money, DifferMoney money, CheckNote text(255));

create table CheckStockMain (ID AUTOINCREMENT primary key, CheckNum text(255), CheckNote text(255), CreateName text(255), CreateTime datetime);

-- Clock-in times are kept as the text the settings screen writes.
create table ClockInSet (ID AUTOINCREMENT primary key, ValidStart text(255), ValidEnd text(255), WorkTime text(255), OffTime text(255), LateStartTime text(255), LateEndTime text(255), ZtStartTime text(255), ZtEndTime text(255), KgStartTime text(255), KgEndTime text(255), ClockNote text(255));

create table ClockLogin (ID AUTOINCREMENT primary key, EmpCode text(255), CheckDate datetime, CheckTime text(255), CheckState text(255), CheckMoney money, CheckNote text(255), CurrentWork text(255));

-- As 004_Update creates it. HeSJinE is text, not a number.
Create TABLE DeductLog (ID AUTOINCREMENT primary key, DetailID int, HeSLX int,HeSJinE varchar(200),TiC varchar(200),HeSDate DateTime,HeSR varchar(200));

create table DianBill (ID AUTOINCREMENT primary key, Gukejiezhang float, jiezhangxianjin float, jiezhangkanei float, jiezhangyinlian float, jiezhangquan float, jiezhangqita float, Jicixiaofei float, Taocaixiaofei float, Kuaijiexiaofei float, sankekuaijie float, huiyuankuaijie float, jicikuaijie float, Kuaijietuikuai float, sanketuikuai float, huiyuantuikuai float, Bankayingye float, bankaxianjin float, bankayinlian float, bankaquan float, bankaqita float, Chongzhiyingye float, chongzhixianjin float, chongzhiyinlian float, chonghziquan float, chonogzhiqita float, Bukayingye float, Tuikayingye float, Shangpincaigou float, Caigoutuihuo float, Xianjinsshouru float, sankexiaofei float, huiyuanxiaofei float, huiyanbanka float, huiyuanchongzhi float, huiyuanbuka float, xianjincaigoutuhuo float, xianjinkuaijiexiaofei float, Xianjinzhichu float, tuikaxianjin float, zhichushangpincai float, zhifukuaijietuikuai float, Dianneizhichu float, Dianneishouru float, Dianma text(255), Dianming text(255), Luming text(255), Remark text(255), Createtime datetime, Shuoming text(255), BillTime datetime, State text(255));

create table Dianneishouzhi (ID AUTOINCREMENT primary key, Createtime datetime, Updatetime datetime, Caozuotime datetime, Ranwu text(255), shenmeshi text(255), Duoshaomoney float, Reamrk text(255), YgName text(255), Caozuotype text(255), Caozuoreamrk text(255));

-- TiCjsfs (added by 004, which sets it to 0 everywhere) is parsed without a null check: default 0.
create table DiscountCard (ID AUTOINCREMENT primary key, CardName text(255), CreateMoney money, GoodsRebate money, ServeRebate money, CzDeduct money, ChongZhiTiChengCZK money, DiscountNote text(255), MeiRongRebate int, TangRanRebate int, QiTaRebate int, DingJiaRebate int, Remark text(255), CreateID text(255), CreateName text(255), CreateTime datetime, TiCjsfs int default 0);

create table DuanxinKeys (ID AUTOINCREMENT primary key, mKeys text(255), mValues text(255), mRemark text(255), mTypes text(255), mIsmoren text(255));

create table DuanXinYangBei (ID AUTOINCREMENT primary key, DuanxinGD memo, DuanxinUserAddNR memo, BeiZhu text(255));

-- EmpSpell to EmpNote: EmpDeduct.GetListEmpName (005 EmpDeduct.cs) selects them qualified with
-- EmpDeduct, so they stand here too (unused otherwise, the real values are in EmpInfo).
create table EmpDeduct (ID AUTOINCREMENT primary key, DeductCode text(255), EmpCode text(255), EmpName text(255), TotalDeduct money, CardDeduct text(255), BCDeductMoney money, SaleDeduct text(255), XfDeductMoney money, ElseDeduct text(255), ElseMoney money, ChongZhiTiCheng text(255), ChongZhiMoney money, DeductNote text(255), CreateID text(255), CreateName text(255), CreateTime datetime, UpdateID text(255), UpdateName text(255), UpdateTime datetime, Shuoming text(255), Remark text(255), BillTime text(255), State text(255), EmpSpell text(255), EmpMobile text(255), BirthNote text(255), EmpBirth text(255), EmpAddress text(255), EmpLimits text(255), EmpPwd text(255), EmpNote text(255));

-- EmpLimits is the slash-separated list of permitted menu and panel names (255 characters for
-- the administrator, more once 004 appends to it), EmpPwd the login password in plain text,
-- EmpBirth a date as text.
create table EmpInfo (ID AUTOINCREMENT primary key, EmpCode text(255), EmpName text(255), EmpSpell text(255), EmpMobile text(255), EmpBirth text(255), BirthNote text(255), EmpPwd text(255), EmpNote text(255), EmpLimits memo, EmpAddress text(255), EmpEntryTime datetime, CreateID text(255), CreateName text(255), CreateTime datetime);

create table FanliSet (ID AUTOINCREMENT primary key, BanCard1 money, BanCard2 money, BanCard3 money, BanCard4 money, Chongzhi1 money, Chongzhi2 money, Chongzhi3 money, Chongzhi4 money, Remark text(255));

-- Fumoney is a string in the model but summed by the SQL: money.
create table FukuaiWay (ID AUTOINCREMENT primary key, Fromnali text(255), Fumoney money, Way text(255), Kahao text(255), xingming text(255), Phone text(255), xiaofeitime datetime, Remark text(255));

create table GoodsChange (ID AUTOINCREMENT primary key, GoodsCode text(255), BuyNum text(255), ChangeNote text(255), ChangeAmount money, CurrentAmount money, Note text(255), State text(255), CreateID text(255), CreateName text(255), CreateTime datetime);

-- Goods with stock and sort (model MRMFMDL.GoodsHaveNum, probably only a DTO), no ID in the model.
create table GoodsHaveNum (GoodsCode text(255), GoodsName text(255), GoodsSpell text(255), SortName text(255), SuppName text(255), GoodsAmount int, SalePrice text(255));

create table GoodsInfo (ID AUTOINCREMENT primary key, SortCode text(255), GoodsCode text(255), GoodsName text(255), GoodsSpell text(255), SalePrice money, SfDeduct money, ZlDeduct money, XzDeduct Float, SfSelected money, XzSelected money, ZlSelected money, SfZDeduct money, XzZDeduct money, ZlZDeduct money, SfZSelected money, XzZSelected money, ZlZSelected money, Costing money, MinimumStock int, IsTiXing int, GoodsNote text(255), CreateID text(255), CreateName text(255), CreateTime datetime);

create table GoodsSort (ID AUTOINCREMENT primary key, SortCode text(255), SortName text(255), SortNote text(255), GoodsType int, Remark text(255), CreateID text(255), CreateName text(255), CreateTime datetime);

create table GrantCard (ID AUTOINCREMENT primary key, CardName text(255), CreateMoney money, GoodsRebate money, ServeRebate money, GrantMoney money, ZkDeduct money, ChongZhiTCzkk money, GrantNote text(255), MeiRongRebate int, TangRanRebate int, QiTaRebate int, DingJiaRebate int, Remark text(255), CreateID text(255), CreateName text(255), CreateTime datetime, TiCjsfs int default 0);

-- Open (not yet paid) bills, model MRMFMDL.GuadanDetail.
create table GuaDanDetail (ID AUTOINCREMENT primary key, SaleNum text(255), DetailNum text(255), SgNum text(255), VipCode text(255), CardNum text(255), ClientName text(255), ClientTel text(255), ItemsCode text(255), ItemsName text(255), GoodsBuyNum text(255), SuppName text(255), ItemsNote text(255), ItemsRebate money, SalePrice money, SaleAmount money, SaleMoney money, ShouldMoney money, TotalDeduct money, AppointPerson text(255), AppointName text(255), ZlSer text(255), ZlSerName text(255), SfDeduct money, ZlDeduct money, XzCode varchar(200), XzName varchar(200), XzDeduct Float, zdsf int, zdzl int, zdxz int, IsZhiDingSf int, IsZhiDingZl int, IsZhiDingXz int, SfDeduct2 money, XzDeduct2 money, ZlDeduct2 money, SfSelected money, XzSelected money, ZlSelected money, SfZDeduct money, XzZDeduct money, ZlZDeduct money, SfZSelected money, XzZSelected money, ZlZSelected money, Costing money, Remark text(255), Danjuremark text(255));

create table GuKeYuYue (ID AUTOINCREMENT primary key, GuKeName text(255), GuKePhone text(255), GuKeCardNum text(255), ShiJian text(255), ShiJian2 text(255), PaiXuDate datetime, Zidongfaduanxin text(255), Zidongfashijian datetime, Remark text(255));

create table HolidayInfo (ID AUTOINCREMENT primary key, HolidayName text(255), HolidayNote text(255), CreateName text(255), CreateTime datetime);

create table IntegralCard (ID AUTOINCREMENT primary key, CardName text(255), CreateMoney money, GoodsIntegral money, GoodsMoney money, ServeIntegral money, ServeMoney money, JfDeduct money, IntegralUseTime text(255), IntegralNote text(255), CreateID text(255), CreateName text(255), CreateTime datetime, TiCjsfs int default 0);

create table JiBenDataSet (ID AUTOINCREMENT primary key, FaKaType text(255), PingJiaQi text(255), LaiDianXian text(255), BenDianDaiMa text(255), YunXuWaiDianDaiMa text(255), Remark text(255), Remark1 text(255), Remark2 text(255), Remark3 text(255));

create table KoubeibiBill (ID AUTOINCREMENT primary key, Danhao text(255), Kahao text(255), VipName text(255), Vipphone text(255), Jiaoyiqian money, Jiaoyikoubeibi money, Jiaoyihou money, CreateTime datetime, Remark text(255));

create table KoubeibiBillDetail (ID AUTOINCREMENT primary key, Danhao text(255), GoodName text(255), ShuLiang int, Zongkoubeibi money, CreateTime datetime, Remark text(255));

create table KoubeibiSet (ID AUTOINCREMENT primary key, Goodname text(255), Xukoubeibi money, CurrentKucun int, Xiaofeishuliang int, TianjieMan text(255), CreateTime datetime, Remark text(255));

create table KuaiJieDuanXin (ID AUTOINCREMENT primary key, XuHao int, DuanXinContent memo, Remark text(255));

-- As 004_Update creates it: ID has no automatic numbering, inserts supply it.
Create TABLE LaiDSet (ID int not null primary key, TiXFS Int not null, TiXTS Int);

-- As 004_Update creates it: no ID.
Create TABLE LaiDTX (CardNum varchar(200), YuJLaiD DateTime, BeiZ varchar(200));

-- First start date (written with ToShortDateString, read back with DateTime.Parse).
create table Login (ID AUTOINCREMENT primary key, LoginDate datetime);

create table MallLink (LinkUrl text(255));

create table NoteSet (ID AUTOINCREMENT primary key, NoteServ text(255), NotePort text(255), NoteUser text(255), NotePwd text(255), IsOnline text(255), Remark text(255));

create table OldYouXiang (ID AUTOINCREMENT primary key, YouXName text(255), YouXAPwd text(255), isLaoBan int, Remark text(255));

-- PackageNote is decimal and Remark int in the model (the DAL writes Remark unquoted).
create table PackageCard (ID AUTOINCREMENT primary key, CardName text(255), CreateMoney money, CzDeduct money, BcDeduct money, GoodsRebate money, ServeRebate money, PackageNote money, MeiRongRebate int, TangRanRebate int, QiTaRebate int, DingJiaRebate int, Remark int, CreateID text(255), CreateName text(255), CreateTime datetime, TiCjsfs int default 0);

-- UseTimes is a count and ValidTime a number of days.
create table PackageItems (ID AUTOINCREMENT primary key, PackageNum int, ItemsCode text(255), ItemsName text(255), UseTimes int, ValidTime int, ItemsNote text(255));

-- RemindWay and RemindTime are matched as text (RemindTime like 08:30).
create table RemindInfo (ID AUTOINCREMENT primary key, RemindName text(255), RemindNote memo, RemindWay text(255), RemindTime text(255), BackMusic text(255), IsRemind text(255), Note text(255), CreateID text(255), CreateName text(255), CreateTime datetime);

-- No CreateTime here: the DAL and the views take it from SaleMain. TotalDeduct is parsed without
-- a null check (SaleDetail.GetModel) and is not always written, so it defaults to 0.
create table SaleDetail (ID AUTOINCREMENT primary key, SaleNum text(255), DetailNum text(255), SgNum text(255), VipCode text(255), CardNum text(255), ClientName text(255), ClientTel text(255), ItemsCode text(255), ItemsName text(255), SuppName text(255), ItemsNote text(255), ItemsRebate money, SalePrice money, SaleAmount money, SaleMoney money, ShouldMoney money, TotalDeduct money default 0, AppointPerson text(255), AppointName text(255), ZlSer text(255), ZlSerName text(255), SfDeduct money, ZlDeduct money, XzCode varchar(200), XzName varchar(200), XzDeduct Float, zdsf int, zdzl int, zdxz int, IsZhiDingSf int, IsZhiDingZl int, IsZhiDingXz int, SfDeduct2 money, XzDeduct2 money, ZlDeduct2 money, SfSelected money, XzSelected money, ZlSelected money, SfZDeduct money, XzZDeduct money, ZlZDeduct money, SfZSelected money, XzZSelected money, ZlZSelected money, Costing money, IsHeS int, HeSYuanG varchar(200), HeSDate DateTime);

create table SaleMain (ID AUTOINCREMENT primary key, SaleNum text(255), VipCode text(255), CardNum text(255), ClientName text(255), ClientTel text(255), Sex text(255), SgNum text(255), TotalMoney money, TotalShould money, Rebate money, TotalFact money, CardPay money, CashPay money, YinLianMoney money, QuanMoney money, QiTaMoney money, XiaoFeiHouYE text(255), WaiDianDaiMa text(255), Remark text(255), CreateID text(255), CreateName text(255), CreateTime datetime);

-- The key of SendList is SendID.
create table SendList (SendID AUTOINCREMENT primary key, FaSongWay text(255), DuanXinLeiXing text(255), Accepter text(255), AccepterPhone text(255), NoteContent memo, SendNote text(255), SendState text(255), Creater text(255), CreateTime datetime);

create table ServeInfo (ID AUTOINCREMENT primary key, ServeSort text(255), ServeCode text(255), ServeName text(255), ServeSpell text(255), ServePrice money, SfDeduct money, ZlDeduct money, XzDeduct Float, SfSelected money, XzSelected money, ZlSelected money, SfZDeduct money, XzZDeduct money, ZlZDeduct money, SfZSelected money, XzZSelected money, ZlZSelected money, Costing money, ServeNote text(255), CreateID text(255), CreateName text(255), CreateTime datetime);

create table ServeSort (ID AUTOINCREMENT primary key, SortCode text(255), SortName text(255), ServerType int, Remark text(255), CreateID text(255), CreateName text(255), CreateTime datetime);

-- Remark holds the commission parts a|b|c. PrintCount and IsPrint are text in the model.
create table ShopInfo (ID AUTOINCREMENT primary key, ShopName text(255), ShopAddress text(255), ShopTel text(255), ShopNote memo, CustomerInfo memo, CardMoney money, ChongZhiTiCheng money, Kahaomoren text(255), PrintCount text(255), IsPrint text(255), SignID text(255), JiaXiang text(255), JianXiang text(255), Remark text(255), CreateID text(255), CreateName text(255), CreateTime datetime);

-- XiaoFeiJine is a string in the model but summed with DataTable.Compute: money. XiaoFeiType is
-- compared with the text values -1 and 0.
create table Shortcut (ID AUTOINCREMENT primary key, HuiYuanID text(255), HuiYuanName text(255), HuiYuanPhone text(255), KaHao text(255), XiaoFeiJine money, XiaoFeiTime datetime, XiaoFeiXiangMu text(255), XiaoFeiQianYue text(255), XiaoFeiHouYue text(255), XiaoFeiType text(255), XiaoFeiDanHao text(255), YuanGongID text(255), YuanGongName text(255));

create table SoftBanben (ID AUTOINCREMENT primary key, Banben text(255), Remark text(255));

create table StockInfo (ID AUTOINCREMENT primary key, GoodsCode text(255), SuppName text(255), GoodsAmount money, StorageCode text(255), State text(255), Note text(255));

create table SuppInfo (ID AUTOINCREMENT primary key, SuppCode text(255), SuppName text(255), SuppSpell text(255), Trustee text(255), TrusteeMobile text(255), SuppTel text(255), SuppPlace text(255), SuppNote text(255), CreateID text(255), CreateName text(255), CreateTime datetime);

create table t_PingLun (ID AUTOINCREMENT primary key, CuID text(255), CuName text(255), CuPhone text(255), UserID text(255), XingJi text(255), PingTime datetime, PingContent memo, Remark text(255));

-- Licence table: the times are encrypted strings, so every column is text.
create table t_regite (ID AUTOINCREMENT primary key, Createtime text(255), Zhucetime text(255), Daoqitime text(255), CurrentTime text(255), Jihuoma text(255), MachineCode text(255), Remark text(255));

create table Tbkeyvalues (ID AUTOINCREMENT primary key, Mkey text(255), Mvalue text(255), Remark text(255));

create table TimesCard (ID AUTOINCREMENT primary key, CardName text(255), CreateMoney money, ServeInfo text(255), UseTimes money, XiaoFeiTiCheng money, JcDeduct money, TimesNote text(255), CreateID text(255), CreateName text(255), CreateTime datetime, TiCjsfs int default 0);

create table VipChange (ID AUTOINCREMENT primary key, OldCardNum text(255), NewCardNum text(255), ShouldMoney money, FactMoney money, PayWays text(255), IsSend text(255), ShopNum text(255), CreateID text(255), CreateName text(255), CreateTime datetime);

-- No ID in the model or the DAL. The point values are strings in the model.
create table VipDuiHuanJiFen (KaHao text(255), VipName text(255), VipMobile text(255), DuiHuanQianJF text(255), JiFen text(255), DuiHuanHouJF text(255), XiangMu text(255), DanHao text(255), DuiHuanTime datetime, CaoZuoRen text(255), CaoZuoRenID text(255));

-- VipBirth is text ending in MM-dd (compared with right(VipBirth,5)). IsLoss holds text flags
-- such as the return-card mark. QiYyxq to TiXTS are the columns 004_Update adds.
create table VipInfo (ID AUTOINCREMENT primary key, VipCode text(255), VipName text(255), VipSpell text(255), VipMobile text(255), Sex text(255), VipBirth text(255), BirthNote text(255), VipNote memo, CardType text(255), CardNum text(255), CardName text(255), CardPwd text(255), KaType text(255), IsLoss text(255), LossTime datetime, IsEnable text(255), IsShow text(255), LastTime datetime, CardMoney money, CardIntegral money, JiFen int, ExpenseMoney money, CardTimes money, ExpenseTimes money, ExpenseCycle money, CardGrant money, GrantExpen money, TotalGrant money, TotalRecharge money, CreateMoney money, ShouldMoney money, FactMoney money, XianJinMoney money, YinLianMoney money, QuanMoney money, QiTaMoney money, DeductEmp text(255), DeductName text(255), DeductScale text(255), Deductmoney money, Koubeibi money, Tuijianman1 int, Tuijianman2 int, Tuijianman3 int, Tuijianman4 int, Tuijianmanyi text(255), Tuijianmaner text(255), Tuijianmansan text(255), Tuijianmansi text(255), Tuijianmanremark text(255), Zidongfaduanxin text(255), Zidongfashijian datetime, Dianma text(255), Dianming text(255), Luming text(255), Remark text(255), CreateID text(255), CreateName text(255), CreateTime datetime, QiYyxq int, Daoqsj DateTime, QianK Float, ZhuanS varchar(200), YuJLaiD DateTime, BeiZ varchar(200), TiXFS Int, TiXTS Int);

-- The coin amounts are strings in the model.
create table Vipkoubeibijilv (ID AUTOINCREMENT primary key, Vipkahao text(255), Vipname text(255), Vipphone text(255), JiaoyiType text(255), Koubeibiqian text(255), Koubeibi text(255), Koubeibihou text(255), CreateTime datetime, Remark text(255));

create table VipRecharge (ID AUTOINCREMENT primary key, VipCode text(255), VipName text(255), CardType text(255), CardName text(255), CardNum text(255), CardMoney money, RechargeMoney money, GrantMoney money, GrantTimes int, ShouldMoney money, FactMoney money, PayWays text(255), XinJinMoney money, YinLianMoney money, QuanMoney money, QiTaMoney money, DeductEmp text(255), DeductName text(255), DeductScale text(255), Deductmoney money, WaiDianCardType text(255), WaiDianCardName text(255), WaiDianCardNum text(255), WaiDianName text(255), WaiDianPhone text(255), WaiDianDaiMa text(255), Remark text(255), CreateID text(255), CreateName text(255), CreateTime datetime);

-- BCardTime (card issue time) is a string in the model, VipBirth is text as in VipInfo.
create table VipReturn (ID AUTOINCREMENT primary key, VipCode text(255), VipName text(255), VipSpell text(255), VipMobile text(255), VipBirth text(255), CardType text(255), CardName text(255), CardNum text(255), BCardTime text(255), ReturnMoney money, FactReturn money, ReturnNote text(255), CreateID text(255), CreateName text(255), CreateTime datetime);

create table VipTcSub (ID AUTOINCREMENT primary key, VipCode text(255), PackageNum int, ItemsCode text(255), ItemsName text(255), Times int, ValidTime datetime, ItemsNote text(255));

create table WaiDianInfo (ID AUTOINCREMENT primary key, WaiDianDaiMa text(255), DianName text(255), LuMing text(255), Remark text(255), Remark1 text(255));

-- WeChat Pay settings (model MRMFMDL.WeixinModal, probably only a DTO: the values are read from
-- Tbkeyvalues), no ID in the model.
create table WeixinModal (APPID text(255), MCHID text(255), KEY text(255));

create table XiaoFeiXiangMu (ID AUTOINCREMENT primary key, XiangMuTitle text(255), Remark text(255));

create table Zidongfaduanxin (ID AUTOINCREMENT primary key, Shengrishijian int, Shengrizidong text(255), Shengricontent memo, Yuyieshijian int, Yuyuezidong text(255), Yuyuecontent memo, Remark text(255));

-- Failed WeChat pushes kept for the resend menu (FrmRellMain.QuickCheckout.cs: H_WeChatPush and
-- H_WeChatPushBll.Insert). Columns as the code sets them.
create table H_WeChatPush (ID AUTOINCREMENT primary key, statesss int, Code text(255), Pwd text(255), CardType text(255), CardNum text(255), JinE text(255), Mobile text(255), NCardNum text(255), DianH text(255));

-- Views (the saved queries of the Access file).

-- One row per sale line: the SaleDetail columns, with the SaleMain totals, CreateID, CreateName
-- and CreateTime (SaleDetail has no CreateTime), and SaleMain.SgNum as NsgNum.
create view V_SaleMain_detail as select d.ID as ID, d.SaleNum as SaleNum, d.DetailNum as DetailNum, d.SgNum as SgNum, d.VipCode as VipCode, d.CardNum as CardNum, d.ClientName as ClientName, d.ClientTel as ClientTel, d.ItemsCode as ItemsCode, d.ItemsName as ItemsName, d.SuppName as SuppName, d.ItemsNote as ItemsNote, d.ItemsRebate as ItemsRebate, d.SalePrice as SalePrice, d.SaleAmount as SaleAmount, d.SaleMoney as SaleMoney, d.ShouldMoney as ShouldMoney, d.TotalDeduct as TotalDeduct, d.AppointPerson as AppointPerson, d.AppointName as AppointName, d.ZlSer as ZlSer, d.ZlSerName as ZlSerName, d.SfDeduct as SfDeduct, d.ZlDeduct as ZlDeduct, d.XzCode as XzCode, d.XzName as XzName, d.XzDeduct as XzDeduct, d.zdsf as zdsf, d.zdzl as zdzl, d.zdxz as zdxz, d.IsZhiDingSf as IsZhiDingSf, d.IsZhiDingZl as IsZhiDingZl, d.IsZhiDingXz as IsZhiDingXz, d.SfDeduct2 as SfDeduct2, d.XzDeduct2 as XzDeduct2, d.ZlDeduct2 as ZlDeduct2, d.SfSelected as SfSelected, d.XzSelected as XzSelected, d.ZlSelected as ZlSelected, d.SfZDeduct as SfZDeduct, d.XzZDeduct as XzZDeduct, d.ZlZDeduct as ZlZDeduct, d.SfZSelected as SfZSelected, d.XzZSelected as XzZSelected, d.ZlZSelected as ZlZSelected, d.Costing as Costing, d.IsHeS as IsHeS, d.HeSYuanG as HeSYuanG, d.HeSDate as HeSDate, m.SgNum as NsgNum, m.TotalMoney as TotalMoney, m.TotalShould as TotalShould, m.Rebate as Rebate, m.TotalFact as TotalFact, m.CardPay as CardPay, m.CashPay as CashPay, m.YinLianMoney as YinLianMoney, m.QuanMoney as QuanMoney, m.QiTaMoney as QiTaMoney, m.CreateID as CreateID, m.CreateName as CreateName, m.CreateTime as CreateTime from SaleDetail d inner join SaleMain m on d.SaleNum = m.SaleNum;

-- One row per recharge: the VipRecharge columns that VipInfo also has are renamed VR... (note
-- VRemark for the remark), the member fields are those stored with the recharge, VipMobile and
-- the current CardMoney come from VipInfo. Left join, so recharges of members not (or no longer)
-- in VipInfo still count.
create view V_ShowVipRecharge as select r.ID as ID, r.VipCode as VipCode, r.VipName as VipName, r.CardType as CardType, r.CardName as CardName, r.CardNum as CardNum, v.VipMobile as VipMobile, v.CardMoney as CardMoney, r.CardMoney as VRCardMoney, r.RechargeMoney as RechargeMoney, r.GrantMoney as GrantMoney, r.GrantTimes as GrantTimes, r.ShouldMoney as VRShouldMoney, r.FactMoney as VRFactMoney, r.PayWays as PayWays, r.XinJinMoney as VRXinJinMoney, r.YinLianMoney as VRYinLianMoney, r.QuanMoney as VRQuanMoney, r.QiTaMoney as VRQiTaMoney, r.DeductEmp as VRDeductEmp, r.DeductName as VRDeductName, r.DeductScale as VRDeductScale, r.Deductmoney as VRDeductmoney, r.WaiDianCardType as WaiDianCardType, r.WaiDianCardName as WaiDianCardName, r.WaiDianCardNum as WaiDianCardNum, r.WaiDianName as WaiDianName, r.WaiDianPhone as WaiDianPhone, r.WaiDianDaiMa as WaiDianDaiMa, r.Remark as VRemark, r.CreateID as VRCreateID, r.CreateName as VRCreateName, r.CreateTime as VRCreateTime from VipRecharge r left join VipInfo v on r.VipCode = v.VipCode;

-- One row per sale line of members: SaleMain (SaleNum, CashPay, CardNum, CreateTime and the
-- other totals), SaleDetail (the line), VipInfo (CardType and the member fields). Walk-in sales
-- (CardNum 散客, VipCode SK) have no VipInfo row and get empty member fields.
create view V_VipExpenseInfo as select d.ID as ID, m.SaleNum as SaleNum, m.VipCode as VipCode, m.CardNum as CardNum, m.ClientName as ClientName, m.ClientTel as ClientTel, m.Sex as Sex, m.SgNum as NsgNum, m.TotalMoney as TotalMoney, m.TotalShould as TotalShould, m.Rebate as Rebate, m.TotalFact as TotalFact, m.CardPay as CardPay, m.CashPay as CashPay, m.YinLianMoney as YinLianMoney, m.QuanMoney as QuanMoney, m.QiTaMoney as QiTaMoney, m.CreateID as CreateID, m.CreateName as CreateName, m.CreateTime as CreateTime, d.DetailNum as DetailNum, d.SgNum as SgNum, d.ItemsCode as ItemsCode, d.ItemsName as ItemsName, d.ItemsNote as ItemsNote, d.SalePrice as SalePrice, d.SaleAmount as SaleAmount, d.SaleMoney as SaleMoney, d.ItemsRebate as ItemsRebate, d.ShouldMoney as ShouldMoney, d.AppointPerson as AppointPerson, d.AppointName as AppointName, v.VipName as VipName, v.VipMobile as VipMobile, v.CardType as CardType, v.CardName as CardName, v.CardMoney as CardMoney, v.CardTimes as CardTimes, v.ExpenseTimes as ExpenseTimes, v.ExpenseMoney as ExpenseMoney, v.LastTime as LastTime from (SaleMain m inner join SaleDetail d on m.SaleNum = d.SaleNum) left join VipInfo v on m.VipCode = v.VipCode;

-- Seed: the administrator 001 (password 123456). Login 001 sees every menu. The panels and the
-- quick checkout still look their names up in EmpLimits, so it lists every menu and panel name.
insert into EmpInfo (EmpCode, EmpName, EmpPwd, EmpLimits, CreateID, CreateName) values ('001', '管理员', '123456', '软件设置/卡类设置/商品设置/服务设置/员工设置/店内设置/返利设置/数据管理/支付设置/备份设置/顾客管理/顾客结账/店内会员/会员办卡/会员充值/会员挂失/会员退卡/快捷消费/快捷退款/退卡记录/补卡记录/会员查询/口碑兑换/员工管理/考勤设置/员工考勤/员工提成/考勤记录/提成记录/员工查询/提成核算/商品管理/商品采购/采购退货/商品盘点/采购记录/退货记录/库存变动/盘点记录/库存设置/店内管理/营业账目/单据管理/积分兑换/短信发送/日常提醒/点评管理/预约管理/日常收入/日常支出/推送补发/', '001', '管理员');
