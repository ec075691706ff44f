-- The program's stored procedures that the service (008_MarketPlaceInvoiceLink) calls, worked out from its callers.

-- The sales invoices (evrak type 63) with an e-invoice and an order
-- whose attachment is not made yet, as the service's own query over them lists them; an e-invoice where the
-- customer takes e-invoices (cari_efatura_fl), else an e-archive invoice.
create procedure [dbo].[reelsp_GetAllInvoiceAttachments]
as
begin
set nocount on;
select efd_uuid as UUID, cha_Guid as CHAGUID, sip_Guid as SIPGUID, cast(isnull(cari_efatura_fl, 0) as bit) as IsEInvoice
from CARI_HESAP_HAREKETLERI
inner join E_FATURA_DETAYLARI on efd_fat_uid = cha_Guid
inner join STOK_HAREKETLERI on sth_fat_uid = cha_Guid
inner join SIPARISLER on sip_Guid = sth_sip_uid
left join CARI_HESAPLAR on cari_kod = cha_kod
left join InvoiceAttachments on InvoiceAttachments.UUID = efd_uuid
where cha_evrak_tip = 63 and InvoiceAttachments.Id is null;
end
GO
