-- ACC0030 자금계획대비실적현황: tables and procedures (MariaDB). Load with utf8mb4 as the client
-- character set; it can be loaded again over a database that has data.

-- 회계단위 (the BU05 code help lists them)
CREATE TABLE IF NOT EXISTS ACC_UNIT (
    CO_CD   VARCHAR(10) NOT NULL,
    DIV_CD  VARCHAR(10) NOT NULL,
    DIV_NM  VARCHAR(50) NOT NULL,
    PRIMARY KEY (CO_CD, DIV_CD)
);

-- 자금과목: RP_FG 1 수입 (receipt), 2 지출 (payment)
CREATE TABLE IF NOT EXISTS ACC_FUND_ITEM (
    CASH_CD   VARCHAR(10) NOT NULL PRIMARY KEY,
    CASH_NM   VARCHAR(50) NOT NULL,
    RP_FG     CHAR(1) NOT NULL,
    SORT_SQ   INT NOT NULL DEFAULT 0,
    REMARK_DC VARCHAR(100)
);

-- 회계단위별 기초 이월 현금 (cash brought forward at a fiscal-year start)
CREATE TABLE IF NOT EXISTS ACC_FUND_BALANCE (
    CO_CD   VARCHAR(10) NOT NULL,
    DIV_CD  VARCHAR(10) NOT NULL,
    FDATE   DATE NOT NULL,
    CASH_AM DECIMAL(19,2) NOT NULL,
    PRIMARY KEY (CO_CD, DIV_CD, FDATE)
);

-- 자금 계획(LINE_FG P)과 실적(LINE_FG E) 내역; TRANS_YN Y is a transfer (대체), not cash
CREATE TABLE IF NOT EXISTS ACC_FUND_LINE (
    LINE_ID  INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
    CO_CD    VARCHAR(10) NOT NULL,
    DIV_CD   VARCHAR(10) NOT NULL,
    LINE_FG  CHAR(1) NOT NULL,
    LINE_DT  DATE NOT NULL,
    CASH_CD  VARCHAR(10) NOT NULL,
    LINE_AM  DECIMAL(19,2) NOT NULL,
    TRANS_YN CHAR(1) NOT NULL DEFAULT 'N',
    KEY (CO_CD, LINE_FG, LINE_DT)
);

DELIMITER //

-- Cash at the start of p_dt: the units' cash brought forward at the fiscal-year start, plus actual
-- cash receipts less payments from that start to the day before p_dt.
CREATE OR REPLACE FUNCTION ACC0030_OPEN_AM(p_co VARCHAR(10), p_divs VARCHAR(1000), p_fdate DATE, p_dt DATE)
RETURNS DECIMAL(19,2) READS SQL DATA
BEGIN
    RETURN (SELECT COALESCE(SUM(CASH_AM), 0) FROM ACC_FUND_BALANCE
             WHERE CO_CD = p_co AND FIND_IN_SET(DIV_CD, p_divs) AND FDATE = p_fdate)
         + (SELECT COALESCE(SUM(IF(i.RP_FG = '1', l.LINE_AM, -l.LINE_AM)), 0)
              FROM ACC_FUND_LINE l JOIN ACC_FUND_ITEM i ON i.CASH_CD = l.CASH_CD
             WHERE l.CO_CD = p_co AND FIND_IN_SET(l.DIV_CD, p_divs) AND l.LINE_FG = 'E' AND l.TRANS_YN = 'N'
               AND l.LINE_DT >= p_fdate AND l.LINE_DT < p_dt);
END //

-- Plan (p_fg P) or actual (p_fg E) amounts by day (p_monthly 0, columns MMDD) or by whole
-- calendar month (p_monthly 1, columns YYYYMM). Rows: opening cash, the fund items, closing cash,
-- transfers; then the columns CASH_CD, RP_FG, SORT_SQ, ROW_FG.
CREATE OR REPLACE PROCEDURE ACC0030_PERIOD_SELECT(p_fg CHAR(1), p_monthly INT, p_co VARCHAR(10), p_divs VARCHAR(1000),
    p_from VARCHAR(8), p_to VARCHAR(8), p_fdate VARCHAR(8))
BEGIN
    DECLARE v_st DATE DEFAULT STR_TO_DATE(p_from, '%Y%m%d');
    DECLARE v_to DATE DEFAULT STR_TO_DATE(p_to, '%Y%m%d');
    DECLARE v_en DATE;
    DECLARE v_col VARCHAR(6);
    DECLARE v_open DECIMAL(19,2);
    DECLARE v_close DECIMAL(19,2);
    DECLARE v_sql TEXT DEFAULT 'SELECT CASH_NM';

    IF p_monthly = 1 THEN
        SET v_st = v_st - INTERVAL DAYOFMONTH(v_st) - 1 DAY;
        SET v_to = LAST_DAY(v_to);
    END IF;
    SET v_open = ACC0030_OPEN_AM(p_co, p_divs, STR_TO_DATE(p_fdate, '%Y%m%d'), v_st);

    CREATE OR REPLACE TEMPORARY TABLE tmp_acc0030_am AS
        SELECT l.CASH_CD, l.TRANS_YN, l.LINE_DT, l.LINE_AM
          FROM ACC_FUND_LINE l
         WHERE l.CO_CD = p_co AND FIND_IN_SET(l.DIV_CD, p_divs) AND l.LINE_FG = p_fg AND l.LINE_DT BETWEEN v_st AND v_to;
    CREATE OR REPLACE TEMPORARY TABLE tmp_acc0030_cell (
        ROW_FG CHAR(1), CASH_CD VARCHAR(10), CASH_NM VARCHAR(50), RP_FG CHAR(1), SORT_SQ INT, COL_NM VARCHAR(6), AM DECIMAL(19,2));

    WHILE v_st <= v_to DO
        SET v_en = IF(p_monthly = 1, LAST_DAY(v_st), v_st);
        SET v_col = DATE_FORMAT(v_st, IF(p_monthly = 1, '%Y%m', '%m%d'));
        INSERT INTO tmp_acc0030_cell
            SELECT '2', i.CASH_CD, i.CASH_NM, i.RP_FG, i.SORT_SQ, v_col, SUM(a.LINE_AM)
              FROM tmp_acc0030_am a JOIN ACC_FUND_ITEM i ON i.CASH_CD = a.CASH_CD
             WHERE a.TRANS_YN = 'N' AND a.LINE_DT BETWEEN v_st AND v_en
             GROUP BY i.CASH_CD, i.CASH_NM, i.RP_FG, i.SORT_SQ;
        SELECT v_open + COALESCE(SUM(IF(RP_FG = '1', AM, -AM)), 0) INTO v_close
          FROM tmp_acc0030_cell WHERE ROW_FG = '2' AND COL_NM = v_col;
        INSERT INTO tmp_acc0030_cell VALUES
            ('1', NULL, IF(p_monthly = 1, '1.전월말현금자금', '1.전일말현금자금'), NULL, NULL, v_col, v_open),
            ('3', NULL, IF(p_monthly = 1, '4. 당월말 현금자금', '4. 당일말 현금자금'), NULL, NULL, v_col, v_close),
            ('4', NULL, '5. 대체거래', NULL, NULL, v_col,
                (SELECT COALESCE(SUM(LINE_AM), 0) FROM tmp_acc0030_am WHERE TRANS_YN = 'Y' AND LINE_DT BETWEEN v_st AND v_en));
        -- Only the period column names, made from dates, go into the statement text.
        SET v_sql = CONCAT(v_sql, ', SUM(IF(COL_NM = ''', v_col, ''', AM, 0)) AS `', v_col, '`');
        SET v_open = v_close;
        SET v_st = v_en + INTERVAL 1 DAY;
    END WHILE;

    EXECUTE IMMEDIATE CONCAT(v_sql, ', CASH_CD, RP_FG, SORT_SQ, ROW_FG FROM tmp_acc0030_cell',
        ' GROUP BY ROW_FG, RP_FG, SORT_SQ, CASH_CD, CASH_NM ORDER BY ROW_FG, RP_FG, SORT_SQ, CASH_CD');
END //

CREATE OR REPLACE PROCEDURE USP_ACC0030_BY_PLAN_DATE_SELECT(p_lang VARCHAR(10), p_co VARCHAR(10), p_divs VARCHAR(1000),
    p_from VARCHAR(8), p_to VARCHAR(8), p_fdate VARCHAR(8))
    CALL ACC0030_PERIOD_SELECT('P', 0, p_co, p_divs, p_from, p_to, p_fdate) //

CREATE OR REPLACE PROCEDURE USP_ACC0030_BY_PLAN_MONTH_SELECT(p_lang VARCHAR(10), p_co VARCHAR(10), p_divs VARCHAR(1000),
    p_from VARCHAR(8), p_to VARCHAR(8), p_fdate VARCHAR(8))
    CALL ACC0030_PERIOD_SELECT('P', 1, p_co, p_divs, p_from, p_to, p_fdate) //

CREATE OR REPLACE PROCEDURE USP_ACC0030_BY_EXEC_DATE_SELECT(p_lang VARCHAR(10), p_co VARCHAR(10), p_divs VARCHAR(1000),
    p_from VARCHAR(8), p_to VARCHAR(8), p_fdate VARCHAR(8))
    CALL ACC0030_PERIOD_SELECT('E', 0, p_co, p_divs, p_from, p_to, p_fdate) //

CREATE OR REPLACE PROCEDURE USP_ACC0030_BY_EXEC_MONTH_SELECT(p_lang VARCHAR(10), p_co VARCHAR(10), p_divs VARCHAR(1000),
    p_from VARCHAR(8), p_to VARCHAR(8), p_fdate VARCHAR(8))
    CALL ACC0030_PERIOD_SELECT('E', 1, p_co, p_divs, p_from, p_to, p_fdate) //

-- 계획대비: opening cash at the start of the range, plan and actual totals per fund item with their
-- gap and remark, closing cash of plan and of actual, transfer totals.
CREATE OR REPLACE PROCEDURE USP_ACC0030_BY_SCHEDULE_COMP_SELECT(p_lang VARCHAR(10), p_co VARCHAR(10), p_divs VARCHAR(1000),
    p_from VARCHAR(8), p_to VARCHAR(8), p_fdate VARCHAR(8))
BEGIN
    DECLARE v_from DATE DEFAULT STR_TO_DATE(p_from, '%Y%m%d');
    DECLARE v_open DECIMAL(19,2) DEFAULT ACC0030_OPEN_AM(p_co, p_divs, STR_TO_DATE(p_fdate, '%Y%m%d'), v_from);
    DECLARE v_plan DECIMAL(19,2);
    DECLARE v_exec DECIMAL(19,2);
    DECLARE v_plan_tr DECIMAL(19,2);
    DECLARE v_exec_tr DECIMAL(19,2);

    CREATE OR REPLACE TEMPORARY TABLE tmp_acc0030_comp AS
        SELECT i.CASH_CD, i.CASH_NM, i.RP_FG, i.SORT_SQ, i.REMARK_DC, l.TRANS_YN,
               SUM(IF(l.LINE_FG = 'P', l.LINE_AM, 0)) AS PLAN_AM, SUM(IF(l.LINE_FG = 'E', l.LINE_AM, 0)) AS EXEC_AM
          FROM ACC_FUND_LINE l JOIN ACC_FUND_ITEM i ON i.CASH_CD = l.CASH_CD
         WHERE l.CO_CD = p_co AND FIND_IN_SET(l.DIV_CD, p_divs) AND l.LINE_FG IN ('P', 'E')
           AND l.LINE_DT BETWEEN v_from AND STR_TO_DATE(p_to, '%Y%m%d')
         GROUP BY i.CASH_CD, i.CASH_NM, i.RP_FG, i.SORT_SQ, i.REMARK_DC, l.TRANS_YN;
    SELECT COALESCE(SUM(IF(TRANS_YN = 'N', IF(RP_FG = '1', PLAN_AM, -PLAN_AM), 0)), 0),
           COALESCE(SUM(IF(TRANS_YN = 'N', IF(RP_FG = '1', EXEC_AM, -EXEC_AM), 0)), 0),
           COALESCE(SUM(IF(TRANS_YN = 'Y', PLAN_AM, 0)), 0), COALESCE(SUM(IF(TRANS_YN = 'Y', EXEC_AM, 0)), 0)
      INTO v_plan, v_exec, v_plan_tr, v_exec_tr FROM tmp_acc0030_comp;

    SELECT CASH_NM, PLAN_AM, EXEC_AM, GAP_AM, REMARK_DC FROM (
        SELECT 1 AS ROW_FG, '' AS RP_FG, 0 AS SORT_SQ, '' AS CASH_CD, '1.전일말현금자금' AS CASH_NM,
               v_open AS PLAN_AM, v_open AS EXEC_AM, CAST(0 AS DECIMAL(19,2)) AS GAP_AM, NULL AS REMARK_DC
        UNION ALL
        SELECT 2, RP_FG, SORT_SQ, CASH_CD, CASH_NM, PLAN_AM, EXEC_AM, PLAN_AM - EXEC_AM, REMARK_DC
          FROM tmp_acc0030_comp WHERE TRANS_YN = 'N'
        UNION ALL
        SELECT 3, '', 0, '', '4. 당월말 현금자금', v_open + v_plan, v_open + v_exec, v_plan - v_exec, NULL
        UNION ALL
        SELECT 4, '', 0, '', '5. 대체거래', v_plan_tr, v_exec_tr, v_plan_tr - v_exec_tr, NULL
    ) t ORDER BY ROW_FG, RP_FG, SORT_SQ, CASH_CD;
END //

DELIMITER ;
