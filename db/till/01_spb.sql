-- A till's (前台) database: the back office's tables (db/*.sql) and these columns of the till's own.
-- 前台数据同步 (pos_gx, set_bak_gx) writes each product's stock into them: kc in the till's warehouse,
-- kc1 to kc3 in warehouses 1 to 3. The stand-in runs this after db/*.sql for a database named ..._pos.
alter table spb add kc decimal(18,4) default 0, kc1 decimal(18,4) default 0, kc2 decimal(18,4) default 0, kc3 decimal(18,4) default 0
GO
