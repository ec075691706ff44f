-- The program's stored procedures that the technical service reports of 015_ZallaNix/src/TeknikServis call.

-- The work orders of a period with their lines (menu 310's report).
create procedure [dbo].[reelsp_310_Listele](@ilktarih datetime, @sontarih datetime)
as
begin
set nocount on;
select w.*, d.RowNumber, d.StockCode, d.SerialNumber, d.Quantity, d.BreakNote, d.RepairNote, d.RepairPersonel
from TechnicalServiceWorkOrders w left join TechnicalServiceWorkOrderDetails d on d.TechnicalServiceWorkOrderId = w.Id and d.IsActive = 1
where w.IsActive = 1 and w.CreatedDate >= @ilktarih and w.CreatedDate < dateadd(day, 1, @sontarih)
order by w.Id, d.RowNumber;
end
GO
