-- Demo vouchers of company 1483 (only in am_c200_1483): a receipt of cash from a customer's
-- sale and a payment of cash into the bank, with their lines and descriptions; the opening balances
-- of 1 January 2026 (USD 1,000 held on 1122).
DELIMITER $$
BEGIN NOT ATOMIC
  IF DATABASE() = 'am_c200_1483' THEN
    INSERT IGNORE INTO chitinfo (CHIT_CD, CHIT_NO, CHIT_YMD, CHIT_TYPE, ISDEL, USERID, AMOUNT, Modify_UserID, RECENT_IP) VALUES
      ('1-1-DEMO1', 'IN-000001', '2026-12-01', 1, '0', 'admin', 5500000, 'admin', '127.0.0.1'),
      ('1-2-DEMO2', 'OUT-000001', '2026-12-02', 2, '0', 'admin', 3000000, 'admin', '127.0.0.1');
    INSERT IGNORE INTO chitdetailinfo (CHITDETAIL_CD, CHIT_CD, CHIT_YMD, DEPARTMENT_CD, DEBIT, CREDIT, AMOUNT, CUSTOMER_CD, FC_TYPE) VALUES
      ('1-1-DEMO1-1', '1-1-DEMO1', '2026-12-01', '', '1111', '511', 5000000, 'C0001', 'VND'),
      ('1-1-DEMO1-2', '1-1-DEMO1', '2026-12-01', '', '1111', '3331', 500000, 'C0001', 'VND'),
      ('1-2-DEMO2-1', '1-2-DEMO2', '2026-12-02', '', '1121', '1111', 3000000, '', 'VND');
    INSERT IGNORE INTO chitdescriptioninfo (DESC_CD, CHIT_CD, LANG_TYPE, DESCRIPTION) VALUES
      (1, '1-1-DEMO1', 'VIET', 'Thu tiền bán hàng'), (2, '1-1-DEMO1', 'ENG', 'Cash sale'), (3, '1-1-DEMO1', 'KOR', '현금 매출'),
      (1, '1-2-DEMO2', 'VIET', 'Nộp tiền vào ngân hàng'), (2, '1-2-DEMO2', 'ENG', 'Cash to bank'), (3, '1-2-DEMO2', 'KOR', '은행 입금');
    INSERT IGNORE INTO chitdetaildescriptioninfo (DESC_CD, CHITDETAIL_CD, LANG_TYPE, DESCRIPTION) VALUES
      (1, '1-1-DEMO1-1', 'ENG', 'Sales'), (1, '1-1-DEMO1-2', 'ENG', 'Output VAT'), (1, '1-2-DEMO2-1', 'ENG', 'Deposit');
    INSERT IGNORE INTO before_states (ACC_CD, DEBIT_ACCMONEY, CREDIT_ACCMONEY, OPEN_YMD, USERID, DEBIT_USD) VALUES
      ('1111', 20000000, 0, '2026-01-01', 'admin', 0), ('1121', 80000000, 0, '2026-01-01', 'admin', 0),
      ('1122', 25000000, 0, '2026-01-01', 'admin', 1000), ('411', 0, 125000000, '2026-01-01', 'admin', 0);
    INSERT IGNORE INTO currency_input (INPUT_CD, ACC_CD, CURRENCY_CD, QUANTITY, EXCHANGE_RATE, AMOUNT_CC, SUMMARY, STATE, INPUT_YMD, USERID) VALUES
      ('1-231-DEMO', '1122', 'USD', 1000, 25000, 25000000, 'Opening USD', '0', '2026-01-01', 'admin');
  END IF;
END $$
DELIMITER ;
