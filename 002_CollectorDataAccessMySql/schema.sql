-- Collector schema: the tables and columns that the code's SQL reads and writes, plainest types.
-- Loaded into the databases `tracx` and `reports` by scripts/db.sh.
-- Each part's tables stand in its own section; CREATE TABLE IF NOT EXISTS and
-- ALTER TABLE ... ADD COLUMN IF NOT EXISTS let a later section widen a table an earlier one made.

-- 002 data layer ------------------------------------------------------------------------------

-- 008 MelriRia --------------------------------------------------------------------------------

-- 007 braleLin --------------------------------------------------------------------------------
